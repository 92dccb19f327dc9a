/*
 * Carries event data for two kinds of change: a DateTime for a date change and an array of
 * TimeTableCellInfo for changed timetable cells. Each constructor stores its value once, and a
 * getter-only virtual property reads it back.
 */
using System;
using Fence.Engine.Entities;

namespace Fence.Controls
{
    public class DateChangedEventArgs : EventArgs
    {
        protected DateTime m_Date;
        public virtual DateTime Date { get { return m_Date; } }
        public DateChangedEventArgs(DateTime Date)
        {
            m_Date = Date;
        }
    }

    public class TimeTableEventArgs : EventArgs
    {
        protected TimeTableCellInfo[] m_ChangedCells;
        public virtual TimeTableCellInfo[] ChangedCells { get { return m_ChangedCells; } }
        public TimeTableEventArgs(TimeTableCellInfo[] ChangedCells)
        {
            m_ChangedCells = ChangedCells;
        }
    }
}
