/*
 * Runs user jobs end to end on the real forms. Each test starts the program through Program.Start
 * with a registered account, finds controls by their field names through Harness, and clicks them
 * or calls their private handlers by name. It then checks AppData, db_filter or the web service.
 * Modal dialogs are answered by callbacks set up with Harness.Answer before the action that opens
 * them. Message boxes are answered by Harness.AnswerMessages, which also collects their texts. The
 * result of PumpUntil is asserted, so work that never finishes fails the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
using Fence.Engine;
using Fence.Engine.db;
using Fence.Engine.Entities;
using Fence.Engine.Tools;
using Fence.Pages;
using Fence.Properties;
using Xunit;

namespace Fence.Tests
{
	/// <summary>
	/// The jobs of the running program, each through its own forms as a user runs it.
	/// </summary>
	[Collection("Fence")]
	public class JobTests
	{
		/// <summary>
		/// Used both to register the account and to type into every password field, so the two
		/// always match.
		/// </summary>
		private const string PASSWORD = "secret1";

		/// <summary>
		/// A registered program past its guide, started as Program starts it, its main form shown
		/// as the tray popup shows it after the password.
		/// </summary>
		private static Main StartRegistered(string ServerHost = null, bool Show = true)
		{
			// Guide mode is turned off and saved before Program.Start, so the start reads a store
			// past the guide; with Show false the main form stays hidden, as the tray tests need.
			Harness.Reset(ServerHost);
			Harness.RegisterAccount(PASSWORD);
			db_filter.GuideModeEnabled = false;
			db_filter.SaveDb();
			Program.Start(new string[0]);
			if (Show)
			{
				// Shown directly, then pumped for 100 ms so its first layout and loads run before
				// the caller looks at controls.
				App.MainForm.Show();
				Harness.Pump(100);
			}
			return App.MainForm;
		}

		private static void Switch(Control Owner, string Name, bool On)
		{
			// A FenceSwitch holds two controls, cbOn and cbOff, and a click on one of them sets
			// the switch as a user would.
			Harness.Click(Harness.Get<Control>(Harness.Get<FenceSwitch>(Owner, Name), On ? "cbOn" : "cbOff"));
		}

		private static T Tab<T>(Main Form, int Index) where T : Control
		{
			// SelectTab puts the tab into pContent, which must then hold exactly one control of
			// type T, or Single throws.
			Form.SelectTab(Index);
			T tab = Harness.Get<Control>(Form, "pContent").Controls.OfType<T>().Single();
			Harness.Pump(100);
			return tab;
		}

		[Fact]
		public void FilterTabSwitchesAndListsAreKeptWhenTheAccessIsBlocked()
		{
			Main main = StartRegistered();
			FilterTab tab = Tab<FilterTab>(main, 0);
			// The new store's casino and games flags agree, so their one switch shows what it holds.
			Assert.Equal(SwitchState.On, Harness.Get<FenceSwitch>(tab, "fsGames").State);
			Assert.True(db_filter.IsCasinoChecked());
			// Answers the list dialog opened by linkOther: it moves to the pager's second page,
			// turns on the first item there and confirms. The test later expects that item to be
			// OtherRoot.Kids[5].
			Harness.Answer<SwitchSet>(set =>
			{
				Harness.Click(Harness.Get<Control>(Harness.Get<Pager>(set, "pager"), "b2"));
				SwitchItem first = Harness.Get<Control>(set, "pElements").Controls.OfType<SwitchItem>().First();
				Switch(first, "fs", true);
				Harness.Click(Harness.Get<Control>(set, "bOK"));
			});

			Switch(tab, "fsSocialNets", true);
			Switch(tab, "fsSwear", false);
			// Toggles conceal mode, which the reload expects on.
			Harness.Click(Harness.Get<Control>(tab, "cbConcealMode"));
			Harness.Click(Harness.Get<Control>(tab, "linkOther"));
			// bBlock on the control panel hides the main form; the reload expects every change
			// made on the tab above to be stored by then.
			Harness.Click(Harness.Get<Control>(Harness.Get<ControlPanel>(tab, "uControl"), "bBlock"));

			Assert.False(main.Visible);
			Harness.ForgetState();
			Assert.True(AppData.SocialRoot.IsChecked);
			Assert.False(AppData.SwearRoot.IsChecked);
			// AlbanianRoot is expected off too, though the test clicks only the swear switch.
			Assert.False(AppData.AlbanianRoot.IsChecked);
			Assert.True(db_filter.ConcealMode);
			Assert.True(AppData.OtherRoot.Kids[5].IsChecked);
		}

		[Fact]
		public void ListItemSwitchSetsItsWholeListAfterItsDialogClosedUnchanged()
		{
			Main main = StartRegistered();
			FilterTab tab = Tab<FilterTab>(main, 0);
			// One leaf of the first download list is turned on before the dialogs open, so that
			// list starts with mixed kids.
			SwitchItemInfo programs = AppData.DownloadFilesRoot.Kids[0];
			programs.Kids[0].Check(true);
			// The item's own dialog opens inside the list's, so each has its own answer.
			Harness.Answer<SwitchSet>(set =>
			{
				if (Harness.Get<SwitchItemInfo>(set, "m_RootElement") == programs)
				{
					Harness.Click(Harness.Get<Control>(set, "bOK"));
				}
			});
			// The outer dialog opens the inner one through linkSetup, then turns the item's switch
			// on and confirms. The test expects that switch to set every kid of the list, giving
			// On.
			Harness.Answer<SwitchSet>(set =>
			{
				if (Harness.Get<SwitchItemInfo>(set, "m_RootElement") == programs)
				{
					return;
				}
				SwitchItem item = Harness.Get<Control>(set, "pElements").Controls.OfType<SwitchItem>().First();
				Harness.Click(Harness.Get<Control>(item, "linkSetup"));
				Switch(item, "fs", true);
				Harness.Click(Harness.Get<Control>(set, "bOK"));
			});

			Harness.Click(Harness.Get<Control>(tab, "linkFiles"));

			Assert.Equal(SwitchState.On, programs.State);
		}

		[Fact]
		public void FilterSwitchStopsTheFilterForTheChosenTimeOrGoesBackOnWhenDismissed()
		{
			Main main = StartRegistered();
			AppData.RunFilter();
			bool bDismiss = false;
			// One callback serves both stops: with bDismiss false it picks the one-hour option and
			// stops the filter; with it true it closes the dialog without a choice.
			Harness.Answer<StopFilter>(dialog =>
			{
				if (bDismiss)
				{
					Harness.Click(Harness.Get<Control>(dialog, "bClose"));
					return;
				}
				Harness.Get<KryptonRadioButton>(dialog, "rb1h").Checked = true;
				Harness.Click(Harness.Get<Control>(dialog, "bStopFilter"));
			});

			Switch(main, "fsWork", false);
			Assert.False(AppData.FilterIsActive);
			// One hour is read back as minutes left, so 59 is allowed if the minute turns before
			// the read.
			Assert.InRange(AppData.FilterStopMinutes, 59, 60);
			Assert.Equal(SwitchState.Off, Harness.Get<FenceSwitch>(main, "fsWork").State);

			AppData.RunFilter();
			bDismiss = true;
			// Closing the dialog without a choice must leave the filter running and set the switch
			// back On.
			Switch(main, "fsWork", false);
			Assert.True(AppData.FilterIsActive);
			Assert.Equal(SwitchState.On, Harness.Get<FenceSwitch>(main, "fsWork").State);
		}

		[Fact]
		public void JournalShowsTheVisitsAllowsAHostAndClears()
		{
			Main main = StartRegistered();
			Harness.AsService(ds =>
			{
				// Rows dated today fall inside the tab's default range, as the grid expecting all
				// three shows.
				ds.Tables["Journal"].Rows.Add(1, "blocked.com", DateTime.Today.AddMinutes(1), false, "1");
				ds.Tables["Journal"].Rows.Add(2, "open.org", DateTime.Today.AddMinutes(2), true, null);
				ds.Tables["Journal"].Rows.Add(3, "open.org", DateTime.Today.AddMinutes(3), true, null);
			});
			// Every confirmation is answered Yes, and its text is collected to check the allow
			// step.
			List<string> messages = Harness.AnswerMessages(DialogResult.Yes);
			// A quick switch away and back while the first load still runs.
			main.SelectTab(1);
			main.SelectTab(0);
			JournalTab tab = Tab<JournalTab>(main, 1);
			KryptonDataGridView grid = Harness.Get<KryptonDataGridView>(tab, "gv");
			// The grid fills after the tab loads, so the test pumps until it is shown with all
			// three rows.
			Assert.True(Harness.PumpUntil(() => grid.Visible && grid.Rows.Count == 3));

			// Moving through the calendar picks nothing; a click on a day picks it once.
			List<DateTime> picks = new List<DateTime>();
			// Holds the date under the mouse point, read with HitTest before the click so it can
			// be compared with what the popup reports.
			DateTime clicked = DateTime.MinValue;
			List<PopupCalendar> calendars = Harness.Answer<PopupCalendar>(popup =>
			{
				popup.OnDateChanged += (s, e) => picks.Add(e.Date);
				MonthCalendar calendar = Harness.Get<MonthCalendar>(popup, "mc");
				// Moving up with the keyboard changes the calendar's date but must not report a
				// pick; only the mouse click that follows does, and only once.
				Harness.Call(calendar, "OnKeyDown", new KeyEventArgs(Keys.Up));
				clicked = calendar.HitTest(40, 100).Time;
				Harness.Call(calendar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, 100, 0));
				Harness.Call(calendar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 40, 100, 0));
			});
			Harness.Click(Harness.Get<Control>(tab, "bFrom"));
			Assert.Single(calendars);
			Assert.Equal(new[] { clicked }, picks);
			// The button shows the picked date in the "d MMMM, yyyy" pattern under the current
			// culture.
			Assert.Equal(clicked.ToString("d MMMM, yyyy"), Harness.Get<Control>(tab, "bFrom").Text);

			int nBlocked = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "blocked.com").Index;
			// Column 3 of the blocked row is clicked through the grid's handler. After one Yes
			// answer, the host is expected on the white list, with S200601 formatted with the host
			// as the only message.
			Harness.Call(tab, "gv_CellContentClick", grid, new DataGridViewCellEventArgs(3, nBlocked));
			Assert.Equal(new[] { string.Format(Resources.S200601, "blocked.com") }, messages);
			Assert.True(AppData.WhiteList.HostExist("blocked.com"));

			Harness.Click(Harness.Get<Control>(tab, "cbTopVisited"));
			// Top visited turns the grid into one row per host with its count in column 1, so the
			// two open.org visits give 2.
			Assert.True(Harness.PumpUntil(() => grid.Visible && grid.Rows.Count == 2));
			Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "open.org").Cells[1].Value);

			// bClear empties the grid and the stored journal but leaves the white list, which
			// still holds the host after ForgetState.
			Harness.Click(Harness.Get<Control>(tab, "bClear"));
			Assert.Equal(0, grid.Rows.Count);
			Assert.Equal(0, db_filter.GetJournal(DateTime.MinValue, DateTime.MaxValue).Rows.Count);
			Harness.ForgetState();
			Assert.Equal(new[] { "blocked.com" }, AppData.WhiteList.AllHosts.Cast<string>());
		}

		[Fact]
		public void BlockPageTextIsSavedAndTheGiftGoesToTheServiceWhenTheWindowCloses()
		{
			Main main = StartRegistered();
			AppData.SetPassword(PASSWORD);
			BlockPageTab tab = Tab<BlockPageTab>(main, 2);
			Control save = Harness.Get<Control>(tab, "bSaveText");
			// The save button starts disabled and is enabled by editing the text, while
			// lSampleText follows each change.
			Assert.False(save.Enabled);

			Harness.Get<Control>(tab, "tText").Text = "Сайт закрыт";
			Assert.Equal("Сайт закрыт", Harness.Get<Control>(tab, "lSampleText").Text);
			Assert.True(save.Enabled);
			Harness.Click(save);
			Assert.Equal("Сайт закрыт", db_filter.GetBlockPageText());
			// Toggling the gift option and then closing is expected to hide the window rather than
			// close it, to put the tab strip back at index 0, and to store the option.
			Harness.Click(Harness.Get<Control>(tab, "cbWannaGift"));
			main.Close();

			Assert.False(main.Visible);
			Assert.Equal(0, Harness.Get<KryptonCheckSet>(main, "cs").CheckedIndex);
			Assert.True(db_filter.WannaGift);
			Assert.Equal(AuthorizationResult.Done, db_web.SetWannaGift(AppData.Email, PASSWORD, true));
		}

		[Fact]
		public void HostsTabAddsTogglesAndClearsHosts()
		{
			Main main = StartRegistered();
			HostsTab tab = Tab<HostsTab>(main, 3);
			KryptonDataGridView grid = Harness.Get<KryptonDataGridView>(tab, "gv");
			Assert.True(Harness.PumpUntil(() => grid.Visible));
			List<string> messages = Harness.AnswerMessages(DialogResult.Yes);
			Control host = Harness.Get<Control>(tab, "tbHost");
			Control add = Harness.Get<Control>(tab, "cbAddHost");

			// Four adds: empty, a bare word, a URL and a plain host. They give three messages in
			// the order asserted, and only games.example.com reaches the black list.
			Harness.Click(add);
			host.Text = "site";
			Harness.Click(add);
			host.Text = "http://games.example.com/";
			Harness.Click(add);
			host.Text = "games.example.com";
			Harness.Click(add);
			Assert.Equal(new[] { Resources.S200803, Resources.S200800, string.Format(Resources.S200604, "games.example.com") }, messages);
			Assert.Equal(new[] { "games.example.com" }, AppData.BlackList.AllHosts.Cast<string>());

			// Column 2 of the first row is clicked through the handler; the status in column 1 is
			// then expected to read the allowed text shown.
			Harness.Call(tab, "gv_CellContentClick", grid, new DataGridViewCellEventArgs(2, 0));
			Assert.Equal("Разрешен", grid.Rows[0].Cells[1].Value);
			host.Text = "ads.example.com";
			Harness.Click(add);
			// Each cleared list reaches the filter through the policy event.
			EventWaitHandle policy = new EventWaitHandle(false, EventResetMode.AutoReset, AppData.EVENT_POLICIES_UPDATED);
			policy.Reset();
			Harness.Click(Harness.Get<Control>(tab, "bClearBlack"));
			Assert.True(policy.WaitOne(0));
			Harness.Click(Harness.Get<Control>(tab, "bClearWhite"));
			Assert.True(policy.WaitOne(0));
			// After both clears the grid is empty, and the reload finds both lists empty.
			Assert.Equal(0, grid.Rows.Count);

			Harness.ForgetState();
			Assert.Empty(AppData.WhiteList.AllHosts);
			Assert.Empty(AppData.BlackList.AllHosts);
		}

		[Fact]
		public void TrayPopupOpensTheMainWindowForTheRightPasswordOnly()
		{
			Main main = StartRegistered(null, false);
			// With the main form hidden, OpenPopupUi shows the tray password popup.
			main.OpenPopupUi();
			OpenFromTray popup = Harness.Get<OpenFromTray>(main, "m_OpenPopup");
			Assert.True(popup.Visible);
			Control password = Harness.Get<Control>(popup, "tPassword");

			// A wrong password shows S100407, keeps the main form hidden and caches nothing.
			password.Text = "wrong12";
			Harness.Click(Harness.Get<Control>(popup, "bRun"));
			Assert.Equal(Resources.S100407, Harness.Get<KryptonLabel>(popup, "lWrongPassword").Text);
			Assert.False(main.Visible);
			Assert.False(AppData.IsPasswordCached);

			// The right password shows the main form, hides the popup and puts the password into
			// db_filter's cache.
			password.Text = PASSWORD;
			Harness.Click(Harness.Get<Control>(popup, "bRun"));
			Assert.True(main.Visible);
			Assert.False(popup.Visible);
			Assert.Equal(PASSWORD, db_filter.PasswordCache);
		}

		[Fact]
		public void PasswordIsChangedAndRestoredThroughTheService()
		{
			Harness.Reset();
			string sEmail = Harness.NewEmail();
			string sLicense;
			// The account is made on the service directly, with control question 1 and its answer,
			// so the restore below can be checked against them.
			db_web.RegisterUser("n" + Guid.NewGuid().ToString("N"), "Иван", "Петров", sEmail, PASSWORD, AppData.ControlQuestions[1].Text, "Мурка", out sLicense);
			AppData.Email = sEmail;
			AppData.SetPassword(PASSWORD);
			List<string> messages = Harness.AnswerMessages();

			// The forms are built but never shown; their controls are still filled and clicked.
			ChangePassword change = new ChangePassword();
			Harness.Get<Control>(change, "tOldPassword").Text = PASSWORD;
			Harness.Get<Control>(change, "tNewPassword").Text = "secret2";
			Harness.Get<Control>(change, "tNewPasswordConfirm").Text = "secret2";
			Harness.Click(Harness.Get<Control>(change, "bApply"));
			// A successful change shows S100600, updates the cache, and the service accepts the
			// new password.
			Assert.Equal(new[] { Resources.S100600 }, messages);
			Assert.Equal("secret2", db_filter.PasswordCache);
			Assert.Equal(AuthorizationResult.Done, db_web.Authorize(sEmail, "secret2"));

			RestorePassword restore = new RestorePassword();
			Assert.Equal(sEmail, Harness.Get<Control>(restore, "tUserEmail").Text);
			Harness.Get<KryptonComboBox>(restore, "cbQuestion").SelectedIndex = 1;
			Harness.Get<Control>(restore, "tAnswer").Text = "Шарик";
			Harness.Click(Harness.Get<Control>(restore, "bApply"));
			Harness.Get<Control>(restore, "tAnswer").Text = "Мурка";
			Harness.Click(Harness.Get<Control>(restore, "bApply"));
			// The wrong answer gives S200108, and the right one gives S100402 formatted with the
			// email and leaves no cached password. Skip(1) drops the message from the change step.
			Assert.Equal(new[] { Resources.S200108, string.Format(Resources.S100402, sEmail) }, messages.Skip(1));
			Assert.False(AppData.IsPasswordCached);
		}

		[Fact]
		public void BlockedResourceIsOfferedByTheServiceEventAndAllowedWithThePassword()
		{
			// Opened under the program's own event name, so Set here signals the same named event;
			// it is manual-reset and stays signalled until reset.
			EventWaitHandle allow = new EventWaitHandle(false, EventResetMode.ManualReset, AppData.EVENT_ALLOW_RESOURCE);
			Main main = StartRegistered(null, false);
			// The queued host, with category id 2, is what the popup is expected to show once the
			// event is set.
			Harness.AsService(ds => ds.Tables["AllowQueue"].Rows.Add(1, "chat.example.com", "2"));
			AllowResource popup = Harness.Get<AllowResource>(main, "m_AllowResourcePopup");

			allow.Set();
			Assert.True(Harness.PumpUntil(() => popup.Visible));
			Assert.Equal("chat.example.com", Harness.Get<KryptonLabel>(popup, "lResource").Text);
			Assert.Equal("- социальные сети", Harness.Get<KryptonLabel>(popup, "lCats").Text);
			Harness.Get<Control>(popup, "tPassword").Text = PASSWORD;
			// The right password allows the host: it is on the white list at once and again after
			// ForgetState.
			Harness.Click(Harness.Get<Control>(popup, "bOK"));

			Assert.False(popup.Visible);
			Assert.True(AppData.WhiteList.HostExist("chat.example.com"));
			Harness.ForgetState();
			Assert.True(AppData.WhiteList.HostExist("chat.example.com"));
		}

		[Fact]
		public void UpdateIsOfferedDownloadedAndItsInstallDeclined()
		{
			// A file of 100000 zero bytes under the installer's name, which the server started by
			// StartStandIn offers for version 101.
			string sFile = Path.Combine(Path.GetTempPath(), "fence-setup-101.exe");
			File.WriteAllBytes(sFile, new byte[100000]);
			string sServer = Harness.StartStandIn("101", sFile);
			// Answers in order: Yes to the offer of version 101, then No to the install question;
			// each message box takes the next one.
			Queue<DialogResult> answers = new Queue<DialogResult>(new[] { DialogResult.Yes, DialogResult.No });
			List<string> messages = new List<string>();
			Main main = StartRegistered(sServer, false);
			Harness.Answer<MessageForm>(form =>
			{
				messages.Add(Harness.Get<string>(form, "m_sMessage"));
				form.DialogResult = answers.Dequeue();
			});

			main.Show();

			// The download happens after the form is shown, so the test waits up to 30 seconds for
			// both messages and the Cancelled state.
			Assert.True(Harness.PumpUntil(() => messages.Count == 2 && db_filter.UpdateState == UpdateState.Cancelled, 30000));
			Assert.Equal(new[] { string.Format(Resources.S200501, 101), Resources.S200507 }, messages);
			// The declined installer is expected to stay in the Updates folder under the app data
			// path.
			Assert.True(File.Exists(App.AppDataPath + @"Updates\fence-setup-101.exe"));
		}

		[Fact]
		public void UnreachableServerShowsInTheTray()
		{
			// A free port with nothing listening makes the server unreachable; the filter is set
			// running in the store before the start.
			Harness.Reset(string.Format("http://localhost:{0}/", Harness.FreePort()));
			Harness.RegisterAccount();
			db_filter.GuideModeEnabled = false;
			db_filter.RunFilter();
			Program.Start(new string[0]);
			NotifyIcon tray = Harness.Get<NotifyIcon>(App.MainForm, "ni");

			// The tray text is expected to turn to S100308, and the icon must be of the same type
			// as ICON_ERROR.
			Assert.True(Harness.PumpUntil(() => tray.Text == Resources.S100308));
			Assert.Same(Resources.ICON_ERROR.GetType(), tray.Icon.GetType());
		}

		[Fact]
		public void UnhandledErrorOpensTheErrorReport()
		{
			Main main = StartRegistered();
			List<ErrorReport> reports = Harness.Answer<ErrorReport>(report => Harness.Click(Harness.Get<Control>(report, "bApply")));

			// Raises Application.ThreadException; the program is expected to open an ErrorReport,
			// which the callback confirms with bApply.
			Application.OnThreadException(new InvalidOperationException("boom"));

			Assert.True(Harness.PumpUntil(() => reports.Count > 0));
			// Every report opened must carry this exception's message.
			Assert.All(reports, r => Assert.Equal("boom", r.Error.Message));
		}

		[Fact]
		public void HotkeyShowsThePopupOfTheHiddenProgram()
		{
			Main main = StartRegistered(null, false);
			OpenFromTray popup = Harness.Get<OpenFromTray>(main, "m_OpenPopup");
			// With the program running, building another KeyboardHook is expected to throw
			// Win32Exception.
			Assert.Throws<System.ComponentModel.Win32Exception>(() => new KeyboardHook());

			// The handler is called directly with Keys.N and two sets of flags; only the second
			// set, with its second flag also true, shows the popup.
			Harness.Call(typeof(AppData), "KeyboardHook_KeyPressed", new KeyboardHookEventArgs(Keys.N, false, false, true));
			Assert.False(popup.Visible);
			Harness.Call(typeof(AppData), "KeyboardHook_KeyPressed", new KeyboardHookEventArgs(Keys.N, false, true, true));
			Assert.True(popup.Visible);
		}

		[Fact]
		public void HelpWithoutItsFileSaysSo()
		{
			Main main = StartRegistered();
			List<string> messages = Harness.AnswerMessages();

			// Asking for help without the help file must show S200300 as the only message.
			Harness.Call(main, "OnHelpRequested", new HelpEventArgs(Point.Empty));

			Assert.Equal(new[] { Resources.S200300 }, messages);
		}

		[Fact]
		public void UninstallPasswordReleasesTheUninstaller()
		{
			Harness.Reset();
			Harness.RegisterAccount(PASSWORD);
			// Both events are manual-reset, so a signal from the form stays visible here until
			// reset.
			EventWaitHandle ok = new EventWaitHandle(false, EventResetMode.ManualReset, RemovePassword.EVENT_OK);
			EventWaitHandle cancel = new EventWaitHandle(false, EventResetMode.ManualReset, RemovePassword.EVENT_CANCEL);
			RemovePassword form = new RemovePassword();
			form.Show();
			Control password = Harness.Get<Control>(form, "tPassword");

			password.Text = "wrong12";
			Harness.Click(Harness.Get<Control>(form, "bOK"));
			// A wrong password leaves OK unset.
			Assert.False(ok.WaitOne(0));
			password.Text = PASSWORD;
			Harness.Click(Harness.Get<Control>(form, "bOK"));

			// The right password sets OK and not Cancel.
			Assert.True(ok.WaitOne(0));
			Assert.False(cancel.WaitOne(0));
			// OK is reset because a manual-reset named event stays signalled while any handle to
			// it is open, and later tests in the process would see it.
			ok.Reset();
		}
	}
}
