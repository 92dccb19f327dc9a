using System;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// Информация о ячейке расписания
    /// </summary>
    public class TimeTableCellInfo
    {
        /// <summary>
        /// Cell index within the day; together with the cell length it gives the span, with no
        /// overflow check.
        /// </summary>
        int m_nNumber;
        int m_nSeconds;
        System.Nullable<bool> m_bSelected;
        System.DayOfWeek m_Day;

        /// <summary>Номер ячейки</summary>
        public virtual int Number { get { return this.m_nNumber; } }

        /// <summary>Секунды</summary>
        public virtual int Seconds { get { return this.m_nSeconds; } }

        /// <summary>Начальная секунда</summary>
        public virtual int StartSecond { get { return m_nNumber * m_nSeconds; } }

        /// <summary>Конечная секунда</summary>
        public virtual int EndSecond { get { return StartSecond + this.m_nSeconds; } }

        /// <summary>Выделенный</summary>
        public virtual System.Nullable<bool> Selected {
            get { return this.m_bSelected; }
            set { this.m_bSelected = value; }
        }

        /// <summary>День недели</summary>
        public virtual System.DayOfWeek Day { get { return this.m_Day; } }

        /// <summary>Конструктор класса TimeTableCellInfo</summary>
        /// <param name="Number">Номер ячейки</param>
        public TimeTableCellInfo(int Number)
        {
            this.m_nNumber = Number;
            // A new cell starts unselected (false), not unknown (null).
            this.m_bSelected = false;
            // With zero seconds, StartSecond and EndSecond are both 0, so only a span ending at or
            // before 0 can be included.
            this.m_nSeconds = 0;
            // Monday is only the default; the four-argument constructor sets the real day.
            this.m_Day = DayOfWeek.Monday;
        }

        /// <summary>Конструктор класса TimeTableCellInfo</summary>
        /// <param name="Number">Номер ячейки</param>
        /// <param name="Selected">Выделенная</param>
        public TimeTableCellInfo(int Number, System.Nullable<bool> Selected)
            : this(Number)
        {
            this.m_bSelected = Selected;
        }

        /// <summary>Конструктор класса TimeTableCellInfo</summary>
        /// <param name="Number">Номер ячейки</param>
        /// <param name="Selected">Выделенная</param>
        /// <param name="Seconds">Секунды</param>
        public TimeTableCellInfo(int Number, System.Nullable<bool> Selected, int Seconds)
            : this(Number, Selected)
        {
            this.m_nSeconds = Seconds;
        }

        /// <summary>Конструктор класса TimeTableCellInfo</summary>
        /// <param name="Number">Номер ячейки</param>
        /// <param name="Selected">Выделенная</param>
        /// <param name="Seconds">Секунды</param>
        /// <param name="Day">День недели</param>
        public TimeTableCellInfo(int Number, System.Nullable<bool> Selected, int Seconds, System.DayOfWeek Day)
            : this(Number, Selected, Seconds)
        {
            this.m_Day = Day;
        }

        /// <summary>Проверяет, входит ли переданный промежуток секунд в этот период</summary>
        /// <param name="StartSecond">Начальная секунда</param>
        /// <param name="EndSecond">Конечная секунда</param>
        public virtual bool IsPeriodIncluded(int StartSecond, int EndSecond)
        {
            // Both ends are inclusive and the whole span must fit. With Number 3 and Seconds 3600
            // the cell covers 10800..14400, so (10800, 14400) is included but (14000, 15000) is
            // not.
            return this.StartSecond <= StartSecond && this.EndSecond >= EndSecond;
        }
    }
}
