using System;

namespace Fence.Engine.Entities
{
	/// <summary>
	/// Date range of the journal records to show. DateTime.MinValue means no bound.
	/// </summary>
	public class JournalFilter
	{
		protected DateTime m_BeginDate = DateTime.MinValue;
		protected DateTime m_EndDate = DateTime.MinValue;

		public virtual DateTime BeginDate
		{
			get { return m_BeginDate; }
			set { m_BeginDate = value; }
		}

		public virtual DateTime EndDate
		{
			get { return m_EndDate; }
			set { m_EndDate = value; }
		}
	}
}
