/*
 * Holds one timetable period as a weekday, a start second and a length, derives the end second
 * from them and tests whether a span of seconds fits inside the period.
 */
using System;

namespace Fence.Engine.Entities
{
    public class TimeTablePeriodInfo
    {
        private int m_nStartSecond;
        private int m_nSecondsLength;
        private DayOfWeek m_Day;

        public int StartSecond
        {
            get { return m_nStartSecond; }
        }
        public int EndSecond
        {
            get { return m_nStartSecond + m_nSecondsLength; }
        }
        public int SecondsLength
        {
            get { return m_nSecondsLength; }
            set
            {
                m_nSecondsLength = value;
            }
        }
        public DayOfWeek Day
        {
            get { return m_Day; }
        }

        /// <summary>
        /// Initialize TimeTablePeriodInfo instance
        /// </summary>
        public TimeTablePeriodInfo(int StartSecond, int SecondsLength, DayOfWeek Day)
        {
            m_nStartSecond = StartSecond;
            m_nSecondsLength = SecondsLength;
            m_Day = Day;
        }

        /// <summary>
        /// Both bounds are inclusive: start 3600 and length 1800 give end 5400, so the span 3600 to
        /// 5400 is included while 3590 to 5400 is not; the day is not compared.
        /// </summary>
        public bool IsPeriodIncluded(int StartSecond, int EndSecond)
        {
            return m_nStartSecond <= StartSecond && this.EndSecond >= EndSecond;
        }
    }
}
