/*
 * Starts the program from an empty or a registered store with Program.Start and follows what it
 * opens: the Register form, the first-run guide on the main form, and the tray popups. Forms are
 * filled through Type and Harness. Message boxes are collected with Harness.AnswerMessages, set up
 * before the click that shows them. Registration and login go to the licence server, so new
 * accounts use a fresh nick and Harness.NewEmail on each run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
using Fence.Engine;
using Fence.Engine.db;
using Fence.Engine.Entities;
using Fence.Pages;
using Xunit;

namespace Fence.Tests
{
	/// <summary>
	/// The program as Program.Start joins it: registration, the first-run guide, the tray popups.
	/// </summary>
	[Collection("Fence")]
	public class StartTests
	{
		private static void Type(Register Form, string Field, string Text)
		{
			// Sets a Register field's text by its field name, as typing would.
			Harness.Get<Control>(Form, Field).Text = Text;
		}

		[Fact]
		public void UnregisteredStoreStartsOnRegisterAndANewAccountOpensTheGuide()
		{
			Harness.Reset();
			// Without an account, Program.Start returns true and shows Register instead of the
			// main form.
			Assert.True(Program.Start(new string[0]));
			Register register = App.RegisterForm;
			Assert.True(register.Visible);
			Assert.False(App.MainForm.Visible);

			List<string> messages = Harness.AnswerMessages();
			Type(register, "tNick", "n" + System.Guid.NewGuid().ToString("N"));
			Type(register, "tName", "Иван");
			Type(register, "tLastName", "Петров");
			// An invalid email, a confirm that does not match and an empty answer must each show
			// their label text and no message box.
			Type(register, "tEmail", "not-an-address");
			Type(register, "tPassword", "secret1");
			Type(register, "tPasswordConfirm", "secret2");
			Harness.Click(Harness.Get<Control>(register, "bApply"));
			Assert.Equal(Fence.Properties.Resources.S100105, Harness.Get<KryptonLabel>(register, "lWrongEmail").Text);
			Assert.Equal(Fence.Properties.Resources.S100109, Harness.Get<KryptonLabel>(register, "lWrongPasswordConfirm").Text);
			Assert.Equal(Fence.Properties.Resources.S100111, Harness.Get<KryptonLabel>(register, "lWrongAnswer").Text);
			Assert.Empty(messages);

			// With the inputs corrected, one message box is expected and Register hides. The main
			// form then opens with the guide on ChooseFilters, and the store holds the email and
			// password.
			string sEmail = Harness.NewEmail();
			Type(register, "tEmail", sEmail);
			Type(register, "tPasswordConfirm", "secret1");
			Type(register, "tAnswer", "Иванова");
			Harness.Click(Harness.Get<Control>(register, "bApply"));

			Assert.Single(messages);
			Assert.False(register.Visible);
			Assert.True(App.MainForm.Visible);
			Assert.True(db_filter.IsAppRegistered());
			Assert.Equal(sEmail, AppData.Email);
			Assert.True(AppData.IsPasswordRight("secret1"));
			GuideMaster guide = App.MainForm.gMaster;
			Assert.True(guide.Visible);
			Assert.Equal(GuideMasterPage.ChooseFilters, guide.CurrentPage);
		}

		[Fact]
		public void ExistingAccountIsRefusedByTheLicenceServer()
		{
			Harness.Reset();
			// CMD_ARG_REGISTER opens Register. Choosing an existing account with an email the
			// server has never seen must show S200102 and leave the store unregistered.
			Program.Start(new[] { App.CMD_ARG_REGISTER });
			Register register = App.RegisterForm;
			List<string> messages = Harness.AnswerMessages();
			Harness.Click(Harness.Get<Control>(register, "rbExisting"));
			Type(register, "tLoginEmail", Harness.NewEmail());
			Type(register, "tLoginPassword", "secret1");

			Harness.Click(Harness.Get<Control>(register, "bApply"));

			Assert.Equal(new[] { Fence.Properties.Resources.S200102 }, messages);
			Assert.True(register.Visible);
			Assert.False(db_filter.IsAppRegistered());
		}

		[Fact]
		public void GuidePagesLeadToDoneAndFinishingStartsTheFilter()
		{
			Harness.Reset();
			Harness.RegisterAccount();
			Program.Start(new string[0]);
			Main main = App.MainForm;
			Assert.True(main.Visible);
			GuideMaster guide = main.gMaster;
			Control bNext = Harness.Get<Control>(guide, "bNext");

			// Each Next moves one page; on SetBlockPage the tab strip is expected at index 2, and
			// Done puts a DoneTab into pContent.
			Harness.Click(bNext);
			Assert.Equal(GuideMasterPage.SetTimeTable, guide.CurrentPage);
			Harness.Click(bNext);
			Assert.Equal(GuideMasterPage.SetBlockPage, guide.CurrentPage);
			Assert.Equal(2, Harness.Get<KryptonCheckSet>(main, "cs").CheckedIndex);
			Harness.Click(bNext);
			Assert.Equal(GuideMasterPage.Done, guide.CurrentPage);
			Assert.Contains(Harness.Get<Control>(main, "pContent").Controls.Cast<Control>(), c => c is DoneTab);

			// Next on Done ends guide mode, starts the filter and hides the main form.
			Harness.Click(bNext);
			Assert.False(AppData.GuideModeEnabled);
			Assert.True(db_filter.IsFilterActive());
			Assert.False(main.Visible);
		}

		[Fact]
		public void RunFilterFromTrayStartsTheFilter()
		{
			Harness.Reset();
			Harness.RegisterAccount();
			db_filter.GuideModeEnabled = false;
			Program.Start(new string[0]);
			Assert.False(AppData.FilterIsActive);
			RunFilterFromTray popup = Harness.Get<RunFilterFromTray>(App.MainForm, "m_RunFilterPopup");
			// Positioned and shown by hand; its status label must match AppData.FilterStatusText.
			popup.SetPositionNearTray();
			popup.Show();
			Assert.Equal(AppData.FilterStatusText, Harness.Get<KryptonLabel>(popup, "lStatus").Text);

			Harness.Click(Harness.Get<Control>(popup, "bRunFilter"));

			// Running the filter hides the popup without disposing it.
			Assert.False(popup.Visible);
			Assert.False(popup.IsDisposed);
			Assert.True(AppData.FilterIsActive);
			Assert.True(db_filter.IsFilterActive());
		}

		[Fact]
		public void ChooseTimeTableChangesReachTheFilterTimeTable()
		{
			Harness.Reset();
			ChooseTimeTable dialog = new ChooseTimeTable();
			dialog.Show();
			// The pump lets the table lay out its grid before the click.
			Harness.Pump(300);
			FullTimeTable table = Harness.Get<FullTimeTable>(dialog, "ftt");
			Control grid = Harness.Get<Control>(table, "pContent");

			// Monday (row 1) at 9 o'clock, as the grid lays its cells out.
			Harness.Call(table, "pContent_MouseClick", grid, new MouseEventArgs(MouseButtons.Left, 1, 27 + 19 * 9 + 9, 20 + 22 * 1 + 11, 0));

			// The click at x = 27 + 19 * 9 + 9 = 207 and y = 20 + 22 * 1 + 11 = 53 must give
			// exactly one shutdown hour, Monday from 9 * 3600, and mark the filter's table as
			// changed.
			TimeTablePeriodInfo shutdown = Assert.Single(AppData.FilterTimeTable.GetShutdownPeriods());
			Assert.Equal(System.DayOfWeek.Monday, shutdown.Day);
			Assert.Equal(9 * 3600, shutdown.StartSecond);
			Assert.True(AppData.FilterTimeTable.Changed);
		}

		[Fact]
		public void OpenArgumentShowsThePopupOfTheRunningProgram()
		{
			Harness.Reset();
			Harness.RegisterAccount();
			db_filter.GuideModeEnabled = false;
			Program.Start(new string[0]);
			OpenFromTray popup = Harness.Get<OpenFromTray>(App.MainForm, "m_OpenPopup");
			Assert.False(popup.Visible);

			// A second start with CMD_ARG_OPEN_UI returns false, and the popup of the running
			// program appears after pumping.
			Assert.False(Program.Start(new[] { App.CMD_ARG_OPEN_UI }));

			Assert.True(Harness.PumpUntil(() => popup.Visible));
		}
	}
}
