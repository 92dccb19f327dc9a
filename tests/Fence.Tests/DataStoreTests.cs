/*
 * Exercises the local filter store through the static AppData and db_filter calls the UI makes,
 * then calls Harness.ForgetState and asserts again, so each test expects its changes to survive
 * that step and be read back. Rows that another process would write are put straight into the
 * named tables Journal, AllowQueue and FilterState through Harness.AsService. Each test begins
 * with Harness.Reset. The class shares the "Fence" xUnit collection with the UI test classes, so
 * their tests never run in parallel against the same static state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Fence.Engine.db;
using Fence.Engine.Entities;
using Fence.Properties;
using Xunit;

namespace Fence.Tests
{
	/// <summary>
	/// The local data store through AppData, as the UI uses it, read back from its file.
	/// </summary>
	[Collection("Fence")]
	public class DataStoreTests
	{
		/// <summary>
		/// Fixed day that the journal test places rows around: one an hour before it starts, two
		/// inside it and one at the next midnight.
		/// </summary>
		private static readonly DateTime DAY = new DateTime(2026, 12, 10);

		[Fact]
		public void SettingsSwitchesItemsAndTimeTableSurviveSaveChangesAndANewLoad()
		{
			Harness.Reset();
			Harness.RegisterAccount();
			AppData.SetPassword("secret1");
			// Defaults a freshly registered store is expected to have: guide mode on, the DirtySex
			// branch on, and the Other branch Unset because its kids are mixed.
			Assert.True(AppData.GuideModeEnabled);
			Assert.True(AppData.DirtySexRoot.IsChecked);
			Assert.Equal(SwitchState.Unset, AppData.OtherRoot.State);

			// CheckWithKids sets a whole branch, while Check on Kids[1] sets just that leaf, which
			// is why the reload expects the first three messaging kids as off, on, off.
			AppData.DirtySexRoot.CheckWithKids(false);
			AppData.SocialRoot.CheckWithKids(true);
			AppData.MessagingRoot.Kids[1].Check(true);
			// Single throws unless exactly one download kid carries this title, so the test also
			// pins that the title is unique.
			SwitchItemInfo archives = AppData.DownloadFilesRoot.Kids.Single(k => k.Title == "Архивы");
			archives.CheckWithKids(true);
			// Hour 22, selected, 3600 seconds long: one simple cell applies to all seven days,
			// giving seven shutdown periods that each start at 22 * 3600 = 79200.
			AppData.FilterTimeTable.SetSimpleCell(new TimeTableCellInfo(22, true, 3600));
			// Before the edit, the AppData text must equal what db_filter reads, so both views
			// start from the same stored value.
			Assert.Equal(AppData.BlockPageText, db_filter.GetBlockPageText());
			AppData.BlockPageText = "Закрыто";
			AppData.WannaGift = true;
			// Setting WannaGift to a value other than the stored one must mark the option as
			// changed.
			Assert.True(AppData.WannaGiftOptionChanged);
			// The single save for every AppData change made above; the checks after ForgetState
			// rest on it.
			AppData.SaveChanges();

			Harness.ForgetState();
			Assert.False(AppData.DirtySexRoot.IsChecked);
			Assert.True(AppData.SocialRoot.IsChecked);
			Assert.Equal(new[] { false, true, false }, AppData.MessagingRoot.Kids.Take(3).Select(k => k.IsChecked));
			SwitchItemInfo loaded = AppData.DownloadFilesRoot.Kids.Single(k => k.Title == "Архивы");
			// The archives branch keeps its three kids, all on, while the download root turns
			// Unset because it now mixes on and off kids.
			Assert.Equal(SwitchState.On, loaded.State);
			Assert.Equal(3, loaded.Kids.Count);
			Assert.Equal(SwitchState.Unset, AppData.DownloadFilesRoot.State);
			// Every shutdown period starts at 79200, the hour-22 cell set before the save.
			Assert.All(AppData.FilterTimeTable.GetShutdownPeriods(), p => Assert.Equal(22 * 3600, p.StartSecond));
			Assert.Equal(7, AppData.FilterTimeTable.GetShutdownPeriods().Count);
			Assert.Equal("Закрыто", AppData.BlockPageText);
			Assert.True(AppData.WannaGift);
		}

		[Fact]
		public void HostListsAddRemoveAndCommitWholeLists()
		{
			Harness.Reset();
			// Adding the same host twice must store it once, and removing a host that was never
			// added must neither throw nor change the list.
			db_filter.AddBlackHost("a.com");
			db_filter.AddBlackHost("a.com");
			db_filter.AddBlackHost("b.com");
			db_filter.AddWhiteHost("c.org");
			db_filter.RemoveBlackHost("b.com");
			db_filter.RemoveWhiteHost("absent.org");

			// These db_filter calls write without any SaveChanges, as the reload shows both lists
			// holding what was added minus what was removed.
			Harness.ForgetState();
			Assert.Equal(new[] { "a.com" }, AppData.BlackList.AllHosts.Cast<string>());
			Assert.Equal(new[] { "c.org" }, AppData.WhiteList.AllHosts.Cast<string>());

			// Commit replaces the stored list with the in-memory one: clearing then committing
			// empties it, and adding then committing keeps the existing host first and appends the
			// new one.
			AppData.WhiteList.AllHosts.Clear();
			AppData.WhiteList.Commit();
			AppData.BlackList.AllHosts.Add("d.net");
			AppData.BlackList.Commit();

			Harness.ForgetState();
			Assert.Empty(AppData.WhiteList.AllHosts);
			Assert.Equal(new[] { "a.com", "d.net" }, AppData.BlackList.AllHosts.Cast<string>());
		}

		[Fact]
		public void JournalIsReadFromTheFileByDayRangeWithCategoryNames()
		{
			Harness.Reset();
			// Rows are given in column order Id, host, time, a flag, then comma-separated category
			// ids, with null for a row that has none.
			Harness.AsService(ds =>
			{
				DataTable journal = ds.Tables["Journal"];
				journal.Rows.Add(1, "a.com", DAY.AddDays(-1).AddHours(23), false, "1");
				journal.Rows.Add(2, "a.com", DAY.AddHours(9), false, "1,302");
				journal.Rows.Add(3, "b.org", DAY.AddHours(23).AddMinutes(30), true, null);
				journal.Rows.Add(4, "a.com", DAY.AddDays(1), true, null);
			});
			// Begin and end are the same noon, yet the rows at 09:00 and 23:30 that day come back
			// while 23:00 the day before and the next midnight do not. The range is expected to
			// cover whole days: noon to noon on DAY selects from DAY 00:00 up to, not including,
			// the next 00:00.
			JournalFilter filter = new JournalFilter();
			filter.BeginDate = DAY.AddHours(12);
			filter.EndDate = DAY.AddHours(12);

			DataTable records = AppData.Journal.GetRecords(filter);
			Assert.Equal(new[] { 2, 3 }, records.Rows.Cast<DataRow>().Select(r => (int)r["Id"]));
			// Ids "1,302" are expected to become two category names joined by a comma and a space,
			// in the order given. A row with ids reports Categorized true, and a row with null ids
			// reports false.
			Assert.Equal("Порнография, Наркотики", records.Rows[0]["CategoryNames"]);
			Assert.True((bool)records.Rows[0]["Categorized"]);
			Assert.False((bool)records.Rows[1]["Categorized"]);

			// A default filter takes all four rows: a.com appears in ids 1, 2 and 4, giving 3, and
			// b.org appears once.
			DataTable visited = AppData.Journal.GetMostVisited(new JournalFilter());
			Assert.Equal(new[] { "a.com:3", "b.org:1" }, visited.Rows.Cast<DataRow>().Select(r => r["Host"] + ":" + r["Count"]));

			// ClearJournal is expected to empty the stored journal, since the check runs after
			// ForgetState.
			db_filter.ClearJournal();
			Harness.ForgetState();
			Assert.Equal(0, AppData.Journal.GetRecords(new JournalFilter()).Rows.Count);
		}

		[Fact]
		public void AllowResourceQueueIsTakenOldestFirstAndLeavesTheFile()
		{
			Harness.Reset();
			Harness.AsService(ds =>
			{
				// Id 7 is added before id 3, yet first.com comes out first, so the queue is
				// expected to be taken by lowest id rather than by insertion.
				ds.Tables["AllowQueue"].Rows.Add(7, "later.com", "2");
				ds.Tables["AllowQueue"].Rows.Add(3, "first.com", "4,5");
			});
			List<CategoryInfo> categories;

			// Taking a resource fills its categories from the id list "4,5". As the call after
			// ForgetState shows, it also removes the row from the store.
			Assert.Equal("first.com", db_filter.GetResourceToAllow(out categories));
			Assert.Equal(new[] { "Ненормативная лексика", "Албанский язык" }, categories.Select(c => c.Name));
			Harness.ForgetState();
			Assert.Equal("later.com", db_filter.GetResourceToAllow(out categories));
			// An empty queue returns null and still sets the out list, to an empty list rather
			// than null.
			Assert.Null(db_filter.GetResourceToAllow(out categories));
			Assert.Empty(categories);
		}

		[Fact]
		public void StopVariantsGiveTheirMinutesAndTheServiceStateIsRead()
		{
			Harness.Reset();
			Assert.False(AppData.FilterIsActive);
			// A fresh store has the filter stopped, and the status text is built from S100300, " -
			// " and S100305.
			Assert.Equal(Resources.S100300 + " - " + Resources.S100305, AppData.FilterStatusText);

			AppData.RunFilter();
			Assert.True(db_filter.IsFilterActive());
			// Stopping with Shutdown has no time limit and reports -1 minutes, with the status
			// built from S100302 formatted with S100303.
			AppData.StopFilter(StopFilterVariant.Shutdown);
			Assert.Equal(-1, AppData.FilterStopMinutes);
			Assert.Equal(Resources.S100300 + " - " + string.Format(Resources.S100302, Resources.S100303), AppData.FilterStatusText);
			AppData.StopFilter(StopFilterVariant.M30);
			// Timed stops are read back as minutes left by the clock, so a minute may turn before
			// the read and the range allows one less.
			Assert.InRange(AppData.FilterStopMinutes, 29, 30);
			AppData.StopFilter(StopFilterVariant.H1);
			Assert.InRange(AppData.FilterStopMinutes, 59, 60);
			AppData.StopFilter(StopFilterVariant.None);
			// StopFilterVariant.None is expected to report 0 minutes.
			Assert.Equal(0, AppData.FilterStopMinutes);

			// Setting Active on the FilterState row directly must be what IsFilterActive reports,
			// so it reads the stored state.
			Harness.AsService(ds => ds.Tables["FilterState"].Rows[0]["Active"] = true);
			Assert.True(db_filter.IsFilterActive());
		}

		[Fact]
		public void ServerChecksFollowTheWebServer()
		{
			Harness.Reset();
			AppData.RunFilter();
			AppData.CheckOSFServer();
			AppData.CheckDNSServer();
			// With the default server, the status after both checks is S100300 + " - " + S100301.
			Assert.Equal(Resources.S100300 + " - " + Resources.S100301, AppData.FilterStatusText);

			// A free local port with nothing listening is expected to give S100308.
			Harness.Reset(string.Format("http://localhost:{0}/", Harness.FreePort()));
			AppData.RunFilter();
			AppData.CheckOSFServer();
			Assert.Equal(Resources.S100308, AppData.FilterStatusText);

			// The reserved .invalid domain does not resolve, and such a host is expected to give
			// S100310 after both checks.
			Harness.Reset("http://no-such-host.invalid/");
			AppData.RunFilter();
			AppData.CheckOSFServer();
			AppData.CheckDNSServer();
			Assert.Equal(Resources.S100310, AppData.FilterStatusText);
		}

		[Fact]
		public void FailedSaveIsReported()
		{
			Harness.Reset();
			Assert.False(db_filter.ConcealMode);
			// Replacing the store file with a directory of the same path makes writing it fail.
			File.Delete(Harness.StoreFile);
			Directory.CreateDirectory(Harness.StoreFile);
			List<string> messages = Harness.AnswerMessages();

			// The failed write must be reported through one message, S200406, and must not throw,
			// or the test would fail here.
			db_filter.SaveDb();

			Assert.Equal(new[] { Resources.S200406 }, messages);
		}
	}
}
