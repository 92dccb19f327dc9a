using System;
using System.Collections.Generic;

namespace Fence.Engine.Entities
{
	/// <summary>
	/// Default time table info
	/// </summary>
	public class TimeTableInfo
	{
		public delegate void TimeTableChangedEventHandler(object sender, EventArgs e);

		protected const int CELL_DETAIL_TIME = 3600;
		protected const int CELL_SIMPLE_TIME = 3600;

		protected List<TimeTableCellInfo> m_AllCells;
		protected List<TimeTablePeriodInfo> m_AllPeriods;
		protected bool isChanged;

		private TimeTableChangedEventHandler OnTimeTableChangedEvent;

		public bool Changed
		{
			get
			{
				return isChanged;
			}
		}

		public event TimeTableChangedEventHandler OnTimeTableChanged
		{
			add
			{
				OnTimeTableChangedEvent += value;
			}

			remove
			{
				OnTimeTableChangedEvent -= value;
			}
		}

		/// <summary>
		/// Indicates whether current timetable is a simple one (24 hours line)
		/// </summary>
		public virtual bool IsSimple
		{
			get
			{
				List<TimeTableCellInfo> simpleCells = GetSimpleTimeTable();
				foreach (TimeTableCellInfo cell in simpleCells)
				{
					if (cell.Selected == null)
						return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Constructor default initializing
		/// </summary>
		/// <param name="AllPeriods">All periods in timetable</param>
		public TimeTableInfo(List<TimeTablePeriodInfo> AllPeriods)
		{
			// The cell list is laid out hour-major: for each hour 0..23, seven cells for days
			// 0..6, giving 168 cells. Code that scans it filters by Day, so it does not rely on
			// this order.
			m_AllCells = new List<TimeTableCellInfo>();
			m_AllPeriods = AllPeriods;

			// builds cells row from periods
			// each cell will have hour duration
			for (int iHour = 0; iHour < 24; iHour++)
			{
				for (int iDay = 0; iDay < 7; iDay++)
				{
					bool current = true;

					// determines if current cell should be selected
					// according to this cell time range intersects 
					// with any period
					for (int i = 0; i < m_AllPeriods.Count; i++)
					{
						if (
							(int)m_AllPeriods[i].Day == iDay &&
							m_AllPeriods[i].IsPeriodIncluded(iHour * CELL_DETAIL_TIME, (iHour * CELL_DETAIL_TIME) + CELL_DETAIL_TIME)
							)
						{
							// A cell that overlaps any period of its day starts unselected, so
							// periods passed in are the blocked spans and selected cells are
							// allowed.
							current = false;
							break;
						}
					}

					m_AllCells.Add(new TimeTableCellInfo(iHour, current, CELL_DETAIL_TIME, (DayOfWeek)iDay));
				}
			}
		}

		/// <summary>
		/// Gets periods list from datasource timetable cells
		/// </summary>
		/// <returns>Collection of periods</returns>
		public List<TimeTablePeriodInfo> GetPeriods()
		{
			// get all periods where cell is not selected
			List<TimeTablePeriodInfo> allPeriods = new List<TimeTablePeriodInfo>();
			TimeTablePeriodInfo current = null;

			for (int iDay = 0; iDay < 7; iDay++)
			{
				for (int i = 0; i < m_AllCells.Count; i++)
				{
					if ((int)m_AllCells[i].Day == iDay)
					{
						// Detailed cells hold true or false; only the simple view uses null, and
						// SetSimpleCell leaves the detailed cells as they are for it.
						if (m_AllCells[i].Selected.Value == true)
						{
							if (current != null)
							{
								allPeriods.Add(current);
								current = null;
							}
						}
						else if (current == null)
						{
							current = new TimeTablePeriodInfo(m_AllCells[i].StartSecond, CELL_DETAIL_TIME, (DayOfWeek)iDay);
						}
						else
						{
							// Adjacent unselected hours on one day merge into one period, e.g.
							// hours 9, 10 and 11 give start 32400 with length 10800.
							current.SecondsLength += CELL_DETAIL_TIME;
						}
					}
				}

				// if last day cell was opened
				// add period to collection here
				if (current != null)
				{
					allPeriods.Add(current);
					current = null;
				}
			}

			return allPeriods;
		}

		/// <summary>
		/// Returns periods where datasource is selected
		/// </summary>
		/// <returns>List with periods</returns>
		public List<TimeTablePeriodInfo> GetShutdownPeriods()
		{
			// get all periods where cell is selected
			List<TimeTablePeriodInfo> allPeriods = new List<TimeTablePeriodInfo>();
			TimeTablePeriodInfo current = null;

			for (int iDay = 0; iDay < 7; iDay++)
			{
				for (int i = 0; i < m_AllCells.Count; i++)
				{
					if ((int)m_AllCells[i].Day == iDay)
					{
						// Mirrors GetPeriods with the test inverted, collecting runs of selected
						// cells instead.
						if (m_AllCells[i].Selected.Value == false)
						{
							if (current != null)
							{
								allPeriods.Add(current);
								current = null;
							}
						}
						else if (current == null)
						{
							current = new TimeTablePeriodInfo(m_AllCells[i].StartSecond, CELL_DETAIL_TIME, (DayOfWeek)iDay);
						}
						else
						{
							current.SecondsLength += CELL_DETAIL_TIME;
						}
					}
				}

				// if last day cell was opened
				// add period to collection here
				if (current != null)
				{
					allPeriods.Add(current);
					current = null;
				}
			}

			return allPeriods;
		}

		/// <summary>
		/// Gets simple timetable (24 hours line)
		/// </summary>
		/// <returns>Collection with cells, each hour length</returns>
		public virtual List<TimeTableCellInfo> GetSimpleTimeTable()
		{
			// create collection of cells
			List<TimeTableCellInfo> allCells = new List<TimeTableCellInfo>();
			// Day is ignored when matching periods here, so each hour is counted once for every
			// day whose period covers it.
			List<TimeTablePeriodInfo> allPeriods = GetPeriods();

			// builds cells row from periods
			// each cell will have hour duration
			for (int iHour = 0; iHour < 24; iHour++)
			{
				TimeTableCellInfo current = new TimeTableCellInfo(iHour, false, CELL_SIMPLE_TIME);

				int intersections = 0;

				// determines if current cell should be selected
				// according to this cell time range intersects 
				// with any period
				foreach (TimeTablePeriodInfo period in allPeriods)
				{
					if (period.IsPeriodIncluded(current.StartSecond, current.EndSecond))
					{
						intersections++;
					}
				}

				// No day covers this hour, so it is selected; all seven days give false; 1 to 6
				// give null for a mixed hour. Because periods never overlap within a day, more
				// than 7 means the data is inconsistent.
				if (intersections == 0)
				{
					current.Selected = true;
				}
				else if (intersections < 7)
				{
					current.Selected = null;
				}
				else if (intersections == 7)
				{
					current.Selected = false;
				}
				else
				{
					throw new Exception("Critical logic error occured while calculating time table.");
				}

				allCells.Add(current);
			}
			return allCells;
		}

		/// <summary>
		/// Get detail timetable (7 days list with hourly cells)
		/// </summary>
		/// <returns>Simple cells collection</returns>
		public virtual List<TimeTableCellInfo> GetDetailTimeTable()
		{
			List<TimeTableCellInfo> allCells = new List<TimeTableCellInfo>();

			for (int i = 0; i < m_AllCells.Count; i++)
			{
				// Returns copies, so changing the returned cells does not affect the timetable;
				// use SetDetailedCell to change it.
				allCells.Add(new TimeTableCellInfo(m_AllCells[i].Number, m_AllCells[i].Selected, m_AllCells[i].Seconds, m_AllCells[i].Day));
			}

			return allCells;
		}

		/// <summary>
		/// Sets simple cell information
		/// </summary>
		/// <param name="Cell">Cell info</param>
		public virtual void SetSimpleCell(TimeTableCellInfo Cell)
		{
			lock (m_AllCells)
			{
				isChanged = true;

				for (int i = 0; i < m_AllCells.Count; i++)
				{
					// Matches cells of every day, so one simple cell sets the same hour across the
					// whole week. A mixed cell (null) keeps each day's own value.
					if (Cell.Selected != null && Cell.IsPeriodIncluded(m_AllCells[i].StartSecond, m_AllCells[i].EndSecond))
					{
						m_AllCells[i].Selected = Cell.Selected;
					}
				}
			}
		}

		/// <summary>
		/// Sets detailed cell information
		/// </summary>
		/// <param name="Cell">Cell info</param>
		public virtual void SetDetailedCell(TimeTableCellInfo Cell)
		{
			lock (m_AllCells)
			{
				isChanged = true;

				for (int i = 0; i < m_AllCells.Count; i++)
				{
					if (Cell.Day == m_AllCells[i].Day && Cell.IsPeriodIncluded(m_AllCells[i].StartSecond, m_AllCells[i].EndSecond))
					{
						m_AllCells[i].Selected = Cell.Selected;
					}
				}
			}
		}

		/// <summary>
		/// Sets all cells to uncheked state
		/// </summary>
		public virtual void ClearTimeTable()
		{
			lock (m_AllCells)
			{
				isChanged = true;

				for (int i = 0; i < m_AllCells.Count; i++)
				{
					m_AllCells[i].Selected = false;
				}

				// Only ClearTimeTable raises the change event; the two Set methods mark the table
				// changed without notifying listeners.
				if (OnTimeTableChangedEvent != null)
				{
					OnTimeTableChangedEvent(this, EventArgs.Empty);
				}
			}
		}

        /// <summary>
        /// Resets Changed after the caller has stored the current state; cell values stay as they
        /// are.
        /// </summary>
        public void Commit()
        {
            isChanged = false;
        }
    }
}
