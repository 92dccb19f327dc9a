/*
 * Builds TimeTableInfo from weekly work periods and checks the shutdown periods it derives, the
 * simple 24-hour grid shared by all days, the detailed per-day grid, and the Changed flag that
 * Commit clears. Periods are built from a start second, a length in seconds and a day, as the
 * Wednesday case shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fence.Engine.Entities;
using Xunit;

namespace Fence.Tests
{
	public class TimeTableInfoTests
	{
		private const int HOUR = 3600;

		private static List<TimeTablePeriodInfo> AlwaysOn()
		{
			// One period per day from second 0 for 24 hours, with Sunday first as DayOfWeek 0, so
			// nothing is shut down.
			return Enumerable.Range(0, 7).Select(d => new TimeTablePeriodInfo(0, 24 * HOUR, (DayOfWeek)d)).ToList();
		}

		[Fact]
		public void FullWeekOfWorkPeriodsGivesTheSamePeriodsBackAndNoShutdown()
		{
			TimeTableInfo table = new TimeTableInfo(AlwaysOn());

			List<TimeTablePeriodInfo> periods = table.GetPeriods();
			Assert.Equal(7, periods.Count);
			Assert.All(periods, p => Assert.True(p.StartSecond == 0 && p.EndSecond == 24 * HOUR));
			Assert.Equal(Enumerable.Range(0, 7), periods.Select(p => (int)p.Day));
			Assert.Empty(table.GetShutdownPeriods());
			Assert.True(table.IsSimple);
			Assert.All(table.GetSimpleTimeTable(), c => Assert.False(c.Selected.Value));
			Assert.False(table.Changed);
		}

		[Fact]
		public void SimpleCellSetsThatHourOnEveryDayAndSplitsTheWorkPeriods()
		{
			TimeTableInfo table = new TimeTableInfo(AlwaysOn());

			// Selecting hour 22 in the simple grid shuts 22:00 to 23:00 on all seven days. Each
			// day's work splits into 0 to 79200 and 82800 to 86400.
			table.SetSimpleCell(new TimeTableCellInfo(22, true, HOUR));

			Assert.True(table.Changed);
			List<TimeTablePeriodInfo> shutdown = table.GetShutdownPeriods();
			Assert.Equal(7, shutdown.Count);
			Assert.All(shutdown, p => Assert.True(p.StartSecond == 22 * HOUR && p.SecondsLength == HOUR));
			List<TimeTablePeriodInfo> work = table.GetPeriods().Where(p => p.Day == DayOfWeek.Monday).ToList();
			Assert.Equal(2, work.Count);
			Assert.Equal(0, work[0].StartSecond);
			Assert.Equal(22 * HOUR, work[0].EndSecond);
			Assert.Equal(23 * HOUR, work[1].StartSecond);
			Assert.Equal(24 * HOUR, work[1].EndSecond);
			Assert.True(table.GetSimpleTimeTable()[22].Selected.Value);

			table.Commit();
			Assert.False(table.Changed);
		}

		[Fact]
		public void DetailedCellOnOneDayMakesThatHourMixed()
		{
			TimeTableInfo table = new TimeTableInfo(AlwaysOn());

			// One detailed cell on Monday shuts only that day, so hour 9 of the simple grid turns
			// mixed (Selected null) and the table is no longer simple.
			table.SetDetailedCell(new TimeTableCellInfo(9, true, HOUR, DayOfWeek.Monday));

			TimeTablePeriodInfo shutdown = Assert.Single(table.GetShutdownPeriods());
			Assert.Equal(DayOfWeek.Monday, shutdown.Day);
			Assert.Equal(9 * HOUR, shutdown.StartSecond);
			Assert.Null(table.GetSimpleTimeTable()[9].Selected);
			Assert.False(table.IsSimple);
			// Passing the mixed cell back to SetSimpleCell leaves the table as it was: one
			// shutdown, and eight work periods, six whole days plus Monday in two parts.
			table.SetSimpleCell(table.GetSimpleTimeTable()[9]);
			Assert.Equal(9 * HOUR, Assert.Single(table.GetShutdownPeriods()).StartSecond);
			Assert.Equal(8, table.GetPeriods().Count);
			Assert.False(table.GetDetailTimeTable().Single(c => c.Day == DayOfWeek.Sunday && c.Number == 9).Selected.Value);
		}

		[Fact]
		public void HoursOutsideTheWorkPeriodsStartAsShutdownAndClearingSwitchesAllOn()
		{
			List<TimeTablePeriodInfo> work = AlwaysOn();
			// A length of 10 hours from 8:00 gives work from 8:00 to 18:00, so Wednesday is shut
			// from 0 to 28800 and from 64800 to 86400.
			work[3] = new TimeTablePeriodInfo(8 * HOUR, 10 * HOUR, DayOfWeek.Wednesday);
			TimeTableInfo table = new TimeTableInfo(work);

			List<TimeTablePeriodInfo> shutdown = table.GetShutdownPeriods();
			Assert.Equal(2, shutdown.Count);
			Assert.All(shutdown, p => Assert.Equal(DayOfWeek.Wednesday, p.Day));
			Assert.Equal(0, shutdown[0].StartSecond);
			Assert.Equal(8 * HOUR, shutdown[0].EndSecond);
			Assert.Equal(18 * HOUR, shutdown[1].StartSecond);
			Assert.Equal(24 * HOUR, shutdown[1].EndSecond);

			bool raised = false;
			table.OnTimeTableChanged += (s, e) => raised = true;
			// ClearTimeTable raises OnTimeTableChanged and removes every shutdown period.
			table.ClearTimeTable();
			Assert.True(raised);
			Assert.Empty(table.GetShutdownPeriods());
		}
	}
}
