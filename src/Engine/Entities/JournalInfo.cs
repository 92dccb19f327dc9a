/*
 * Reads journal records for a date range and returns them as a new DataTable, either as a per-host
 * visit count or as a column-for-column copy. Both methods widen the filter to whole days in
 * place, then call db_filter.GetJournal. The fetched table is kept in m_Records, which each call
 * overwrites.
 */
using System;
using Fence.Engine.db;
using System.Data;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// Класс предназначен для получения информации из журнала
    /// </summary>
    public class JournalInfo
    {
        /// <summary>
        /// Записи журнала
        /// </summary>
        protected DataTable m_Records = null;

        /// <summary>
        /// Конструктор класса JournalInfo
        /// </summary>
        public JournalInfo()
        {
        }

        /// <summary>
        /// Возвращает самые посещаемые хосты
        /// </summary>
        /// <param name="Filter">Фильтр журнала</param>
        /// <returns>Самые посещаемые хосты</returns>
        public DataTable GetMostVisited(JournalFilter Filter)
        {
            DataTable info = new DataTable();
            info.Columns.Add("Host", typeof(string));
            info.Columns.Add("CategoryNames", typeof(string));
            info.Columns.Add("Count", typeof(int));

            // Moves BeginDate back to midnight by subtracting its hours, minutes and seconds; for
            // example, 14:30:15 becomes 00:00:00 of the same day. The MinValue check leaves an
            // unset bound alone.
            if (Filter.BeginDate != System.DateTime.MinValue) Filter.BeginDate = Filter.BeginDate.Subtract(new TimeSpan(Filter.BeginDate.Hour, Filter.BeginDate.Minute, Filter.BeginDate.Second));
            if (Filter.EndDate != System.DateTime.MinValue) { 
                // Subtracting one extra second turns 14:30:15 into 23:59:59 of the previous day.
                // The next line then moves it to 23:59:59 of the chosen day, so the whole end day
                // is included.
                Filter.EndDate = Filter.EndDate.Subtract(new TimeSpan(Filter.EndDate.Hour, Filter.EndDate.Minute, Filter.EndDate.Second + 1));
                Filter.EndDate = Filter.EndDate.AddDays(1); 
            }

            m_Records = db_filter.GetJournal(Filter.BeginDate, Filter.EndDate);
            foreach (DataRow row in m_Records.Rows)
            {
                // Apostrophes are doubled so a host name containing ' cannot break the Select
                // expression. Each lookup scans info, and the table grows by one row per distinct
                // host.
                DataRow[] rows = info.Select(String.Format("Host = '{0}'", row["Host"].ToString().Replace("'", "''")));
                if (rows.Length > 0)
                    rows[0]["Count"] = (int)rows[0]["Count"] + 1;
                else
                {
                    DataRow infoRow = info.NewRow();
                    infoRow["Host"] = row["Host"];
                    // CategoryNames comes from the first record seen for a host. Later records for
                    // that host only raise Count.
                    infoRow["CategoryNames"] = row["CategoryNames"];
                    infoRow["Count"] = 1;
                    info.Rows.Add(infoRow);
                }
            }
            // Rows are in the order each host first appeared, not sorted by Count.
            return info;
        }

        /// <summary>
        /// Возвращает записи журнала отфильтрованные
        /// </summary>
        /// <param name="Filter">Фильтр журнала</param>
        /// <returns>Записи журнала</returns>
        public DataTable GetRecords(JournalFilter Filter)
        {
            DataTable info = new DataTable();
            info.Columns.Add("Id", typeof(int));
            info.Columns.Add("Host", typeof(string));
            info.Columns.Add("RequestTime", typeof(DateTime));
            info.Columns.Add("Accessed", typeof(bool));
            info.Columns.Add("Categorized", typeof(bool));
            info.Columns.Add("Categories", typeof(int[]));
            info.Columns.Add("CategoryNames", typeof(string));
            
            if (Filter.BeginDate != System.DateTime.MinValue) Filter.BeginDate = Filter.BeginDate.Subtract(new TimeSpan(Filter.BeginDate.Hour, Filter.BeginDate.Minute, Filter.BeginDate.Second));
            if (Filter.EndDate != System.DateTime.MinValue) { 
                Filter.EndDate = Filter.EndDate.Subtract(new TimeSpan(Filter.EndDate.Hour, Filter.EndDate.Minute, Filter.EndDate.Second + 1));
                Filter.EndDate = Filter.EndDate.AddDays(1); 
            }

            m_Records = db_filter.GetJournal(Filter.BeginDate, Filter.EndDate);
            foreach (DataRow row in m_Records.Rows)
            {
                DataRow infoRow = info.NewRow();
                // Values are copied by position, so this relies on GetJournal returning its
                // columns in the order declared above.
                infoRow.ItemArray = row.ItemArray;
                info.Rows.Add(infoRow);
            }
            return info;
        }
    }
}
