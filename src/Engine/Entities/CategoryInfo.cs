namespace Fence.Engine.Entities
{
	/// <summary>
	/// A category of sites that the filter blocked a resource for.
	/// </summary>
	public class CategoryInfo
	{
		protected string m_sName;

		public virtual string Name
		{
			get
			{
				return m_sName;
			}
		}

		public CategoryInfo(string Name)
		{
			m_sName = Name;
		}
	}
}
