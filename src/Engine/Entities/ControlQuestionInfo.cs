namespace Fence.Engine.Entities
{
	/// <summary>
	/// Control question info
	/// </summary>
	public class ControlQuestionInfo
	{
		/// <summary>
		/// Id marking a question text the user typed instead of one from the predefined list.
		/// </summary>
		public const int CUSTOM_QUESTION_ID = -1;

		protected int m_nId;
		protected string m_nText;

		public virtual int Id
		{
			get
			{
				return m_nId;
			}
		}

		public virtual string Text
		{
			get
			{
				return m_nText;
			}
		}

		/// <summary>
		/// Default initializing
		/// </summary>
		/// <param name="Id">Question id</param>
		/// <param name="Text">Question text</param>
		public ControlQuestionInfo(int Id, string Text)
		{
			m_nId = Id;
			m_nText = Text;
		}

		/// <summary>
		/// Returns the question text, so the object can be bound directly to list controls that
		/// call ToString.
		/// </summary>
		public override string ToString()
		{
			return m_nText;
		}
	}
}
