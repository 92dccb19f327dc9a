/*
 * Acts as the in-memory cache and control hub between the UI and the filter database and web
 * service. Settings are loaded lazily from db_filter on first read, edited in memory, and written
 * back by SaveChanges. SaveChanges compares each root with its saved initial state, persists only
 * the changed ones, saves the database, and signals the named policy event. Init starts background
 * threads that wait on named system events or poll server availability; they update the shared
 * status fields and raise FilterStatusChanged. Handlers of that event may therefore run on a
 * worker thread rather than the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Fence.Engine.Entities;
using Fence.Pages;
using Fence.Engine.Tools;

namespace Fence.Engine.db
{
	public static class AppData
	{
		/// <summary>
		/// Names of system-wide wait handles shared with other processes; the Global and Local
		/// prefixes choose the kernel namespace.
		/// </summary>
		public const string EVENT_POLICIES_UPDATED = @"Global\C5212D84-C4EA-41ad-B63F-58485108BFD1";
		public const string EVENT_FILTER_CHANGE_STATUS = @"Global\C1028BEE-5DDA-409c-A8C0-E6E2B97F27E8";
		public const string EVENT_QUIT = @"Local\4CAD4111-B0E3-4191-84BD-87C23C3AFE02";
		public const string EVENT_ALLOW_RESOURCE = @"Global\E05BA211-0A81-44d4-9883-8D919DBB57CF";
		public const string EVENT_ALLOW_RESOURCE_POPUP_CLOSED = @"Local\BB7C7D30-A3B6-4977-A32F-AEA8A8AF6CEE";
		
		#region Fields
		/// <summary>
		/// Nullable caches: null means not yet read from the database, and the first getter call
		/// fills them.
		/// </summary>
		private static bool? m_bFilterIsActive = null;
		private static bool? m_bWannaGift = null;
		private static bool? m_bConcealMode = null;
		/// <summary>
		/// Once set to true, this flag stays true even if WannaGift is later set back to its stored
		/// value.
		/// </summary>
		private static bool m_bWannaGiftOptionChanged = false;
		private static TimeTableInfo m_FilterWorkTime = null;
		private static SwitchItemInfo m_DirtySexRoot = null;
		private static SwitchItemInfo m_SocialRoot = null;
		private static SwitchItemInfo m_MessagingRoot = null;
		private static SwitchItemInfo m_FileExchangingRoot = null;
		private static SwitchItemInfo m_SwearRoot = null;
		private static SwitchItemInfo m_DownloadFilesRoot = null;
		private static SwitchItemInfo m_AlbanianRoot = null;
		private static SwitchItemInfo m_CasinoRoot = null;
        private static SwitchItemInfo m_GamesRoot = null;
		private static SwitchItemInfo m_OtherRoot = null;
		private static JournalInfo m_Journal = null;
		private static BlackHostList m_BlackList = null;
		private static WhiteHostList m_WhiteList = null;
		private static bool m_bBlockPageTextChanged = false;
		private static string m_sBlockPageText = null;
		/// <summary>
		/// Stays null when installing the hook fails, and then the keyboard shortcut is not
		/// available.
		/// </summary>
		private static KeyboardHook m_KeyboardHook = null;
		public static bool AllowQuit;
		#endregion

		#region Events
		/// <summary>
		/// Raised on filter start and stop, on watched status changes, and when either server's
		/// availability flips. The sender is always null.
		/// </summary>
		public static event FilterStatusChangedEventHandler FilterStatusChanged = null;
		#endregion

		#region Helper methods
		/// <summary>
		/// Starts six endless worker threads. Any one that waits on an event that does not yet
		/// exist throws and ends quietly, while the others keep running.
		/// </summary>
		public static void Init()
		{
			m_bBlockPageTextChanged = false;
			Thread thr = new Thread(WatchFilterStatus);
			thr.Start();
			thr = new Thread(WatchQuitCommand);
			thr.Start();
			thr = new Thread(WatchAllowResourceEvent);
			thr.Start();
			thr = new Thread(OpenUiWatcher);
			thr.Start();
			thr = new Thread(OSFServerChecker);
			thr.Start();
			thr = new Thread(DNSServerChecker);
			thr.Start();
			try
			{
				// Creating the hook can throw Win32Exception; the catch below leaves the program
				// running without the hotkey.
				m_KeyboardHook = new KeyboardHook();
				m_KeyboardHook.KeyPressed += new KeyPressedEventHandler(KeyboardHook_KeyPressed);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				m_KeyboardHook = null;
			}
		}
		/// <summary>
		/// Builds the status line. Active with both servers reachable gives the joined running
		/// text, and each other availability mix gives its own resource. When the filter is
		/// stopped, 0 stop minutes selects S100305, -1 selects S100303, and any other value N
		/// formats the time N minutes from now. Example: 30 at 14:00 gives that day's 14:30 in the
		/// short "g" pattern.
		/// </summary>
		public static string FilterStatusText
		{
			get
			{
				string sRetVal = string.Empty;
				if (FilterIsActive)
				{
					if (OSFServerIsAvailable && DNSServerIsAvailable)
					{
						sRetVal = Properties.Resources.S100300 + " - " + Properties.Resources.S100301;
					}
					else
					{
						if (!OSFServerIsAvailable && DNSServerIsAvailable)
						{
							sRetVal = Properties.Resources.S100308;						
						}
						else
						{
							if (OSFServerIsAvailable && !DNSServerIsAvailable)
							{
								sRetVal = Properties.Resources.S100309;						
							}
							else
							{
								sRetVal = Properties.Resources.S100310;
							}
						}
					}
				}
				else
				{
					int nMinutes = FilterStopMinutes;
					sRetVal = Properties.Resources.S100300 + " - "
						+ (nMinutes == 0 ? Properties.Resources.S100305 : string.Format(Properties.Resources.S100302,
						nMinutes == -1 ? Properties.Resources.S100303 : DateTime.Now.AddMinutes(nMinutes).ToString("g")));
				}
				return sRetVal;
			}
		}
		/// <summary>
		/// The cached value is also overwritten by the status watcher and by RunFilter and
		/// StopFilter, so the database is queried only on first use.
		/// </summary>
		public static bool FilterIsActive
		{
			get
			{
				if (m_bFilterIsActive == null)
				{
					m_bFilterIsActive = db_filter.IsFilterActive();
				}
				return m_bFilterIsActive.Value;
			}
		}
		/// <summary>
		/// Starts as true, so the status text reports a reachable server until the first failed
		/// check.
		/// </summary>
		public static bool OSFServerIsAvailable
		{
			get { return m_bOSFServerIsAvailable; }
		}
		public static bool DNSServerIsAvailable
		{
			get { return m_bDNSServerIsAvailable; }
		}
		public static int FilterStopMinutes
		{
			get { return db_filter.GetStopFilterMinutes(); }
		}
		public static bool GuideModeEnabled
		{
			get { return db_filter.GuideModeEnabled;}
		}
		/// <summary>
		/// Opens an event that must already exist; if it is missing, OpenExisting throws and the
		/// empty catch ends this thread.
		/// </summary>
		private static void WatchFilterStatus()
		{
			try
			{
				EventWaitHandle ewh = EventWaitHandle.OpenExisting(EVENT_FILTER_CHANGE_STATUS);
				while (true)
				{
					// The event is manual-reset, so it is reset by hand as each pass starts; a
					// signal that arrives during the pass leads to another pass.
					ewh.WaitOne();
					ewh.Reset();
					// The state is re-read from the database rather than trusted from the signal
					// itself.
					m_bFilterIsActive = db_filter.IsFilterActive();
					if (FilterStatusChanged != null)
					{
						FilterStatusChanged(null, new EventArgs());
					}
					// Server checks run right after activation, without waiting for the next
					// polling pass.
					if (m_bFilterIsActive == true)
					{
						CheckOSFServer();
						CheckDNSServer();
					}
				}
			}
			catch
			{
			}
		}
		private static void WatchQuitCommand()
		{
			// Creates the named quit event if no other process has made it. Setting it from
			// outside causes AllowQuit to be set and the application to exit.
			EventWaitHandle ewh = new EventWaitHandle(false, EventResetMode.ManualReset, AppData.EVENT_QUIT);
			ewh.WaitOne();
			AppData.AllowQuit = true;
			App.Exit();
			ewh.Reset();
		}
		/// <summary>
		/// Serialises resource popups: after each signal, the loop keeps asking the main form to
		/// show a popup and waits for the closed event between attempts, until AllowResourcePopup
		/// returns false.
		/// </summary>
		private static void WatchAllowResourceEvent()
		{
			try
			{
				EventWaitHandle ewhAllow = EventWaitHandle.OpenExisting(AppData.EVENT_ALLOW_RESOURCE);
				EventWaitHandle ewhAllowClosed = new EventWaitHandle(false, EventResetMode.ManualReset,
					AppData.EVENT_ALLOW_RESOURCE_POPUP_CLOSED);
				while (true)
				{
					// Reset as the pass starts, so a request signalled during the pass leads to
					// another pass.
					ewhAllow.WaitOne();
					ewhAllow.Reset();
					// Signals that arrive before the main form has a window handle are consumed
					// and dropped.
					if (App.MainForm != null && App.MainForm.IsHandleCreated)
					{
						while(App.MainForm.AllowResourcePopup())
						{
							ewhAllowClosed.WaitOne();
						}
					}
				}
			}
			catch
			{
			}
		}
		private static void OpenUiWatcher()
		{
			// Auto-reset, so each signal wakes exactly one wait, and repeated open requests are
			// handled one at a time.
			EventWaitHandle ewh = new EventWaitHandle(false, EventResetMode.AutoReset, @"Local\_cuss_ui_open");
			while (true)
			{
				ewh.WaitOne();
				// Registered installs bring up the main form, either activating it or showing its
				// popup. Otherwise the registration form is activated, if one exists.
				if (db_filter.IsAppRegistered())
				{
					if (App.MainForm != null && App.MainForm.Visible)
					{
						App.MainForm.ActivateForm();
					}
					else if (App.MainForm != null)
					{
						App.MainForm.ShowPopup();
					}
				}
				else
				{
					if (App.RegisterForm != null)
					{
						App.RegisterForm.ActivateForm();
					}
				}
			}
		}
		/// <summary>
		/// Polls only while the filter is active. The interval follows the last known status: an
		/// hour after success and a minute after failure, so outages are retried quickly.
		/// </summary>
		private static void OSFServerChecker()
		{
			while (true)
			{
				if (FilterIsActive)
				{
					CheckOSFServer();
				}
				if (m_bOSFServerIsAvailable)
				{
					// if OSF server is available, make next check in an hour
					Thread.Sleep(1000 * 60 * 60);
				}
				else
				{
					// otherwise, in a minute
					Thread.Sleep(1000 * 60);
				}
			}
		}
		private static void DNSServerChecker()
		{
			while (true)
			{
				if (FilterIsActive)
				{
					CheckDNSServer();
				}
				if (m_bDNSServerIsAvailable)
				{
					// if DNS server is available, make next check in an hour
					Thread.Sleep(1000 * 60 * 60);
				}
				else
				{
					// otherwise, in a minute
					Thread.Sleep(1000 * 60);
				}
			}
		}
		/// <summary>
		/// Ctrl+Shift+N raises the main window, activating it if it is visible or showing its popup
		/// if not; it does nothing before MainForm is assigned.
		/// </summary>
		private static void KeyboardHook_KeyPressed(KeyboardHookEventArgs e)
		{
			if (App.MainForm != null && e.ControlPressed && e.ShiftPressed && e.KeyCode == Keys.N)
			{
				if (App.MainForm.Visible)
				{
					App.MainForm.ActivateForm();
				}
				else
				{
					App.MainForm.ShowPopup();
				}
			}
		}
		 #endregion

		#region Account properties
		public static string Email
		{
			get
			{
				return db_filter.Email;
			}
			set
			{
				db_filter.Email = value;
			}
		}
		/// <summary>
		/// Only checks whether a password is stored; it does not check that the password is
		/// correct.
		/// </summary>
		public static bool IsPasswordCached
		{
			get
			{
				return (db_filter.PasswordCache != null);
			}
		}
		#endregion

		#region Control question properties
		/// <summary>
		/// Builds a fresh array on every read. The four fixed questions use ids 101001 to 101004,
		/// each paired with the resource of the same number.
		/// </summary>
		public static ControlQuestionInfo[] ControlQuestions
		{
			get
			{
				List<ControlQuestionInfo> _Items = new List<ControlQuestionInfo>();
				_Items.Add(new ControlQuestionInfo(101001, Properties.Resources.S101001));
				_Items.Add(new ControlQuestionInfo(101002, Properties.Resources.S101002));
				_Items.Add(new ControlQuestionInfo(101003, Properties.Resources.S101003));
				_Items.Add(new ControlQuestionInfo(101004, Properties.Resources.S101004));
				// The custom question comes last, after the four numbered questions.
				_Items.Add(new ControlQuestionInfo(ControlQuestionInfo.CUSTOM_QUESTION_ID, Properties.Resources.S101000));
				return _Items.ToArray();
			}
		}
		#endregion

		#region Root properties
		/// <summary>
		/// Loaded lazily from the database. The setter replaces the cache without saving, so the
		/// new table is written only if its Changed flag is set when SaveChanges runs.
		/// </summary>
		public static TimeTableInfo FilterTimeTable
		{
			get
			{
				if (m_FilterWorkTime == null)
				{
					m_FilterWorkTime = new TimeTableInfo(db_filter.GetFilterWorkTime());
				}
				return m_FilterWorkTime;
			}
			set
			{
				m_FilterWorkTime = value;
			}
		}
		/// <summary>
		/// Creates a new list on each call, and reading it loads every listed root. The order is
		/// fixed, and CasinoRoot and GamesRoot are not included.
		/// </summary>
		public static List<SwitchItemInfo> AllRoots
		{
			get
			{
				List<SwitchItemInfo> lRetVal = new List<SwitchItemInfo>();
				lRetVal.Add(DirtySexRoot);
				lRetVal.Add(SocialRoot);
				lRetVal.Add(MessagingRoot);
				lRetVal.Add(FileExchangingRoot);
				lRetVal.Add(SwearRoot);
				lRetVal.Add(AlbanianRoot);
				lRetVal.Add(DownloadFilesRoot);
				lRetVal.Add(OtherRoot);
				return lRetVal;
			}
		}
		public static SwitchItemInfo DirtySexRoot
		{
			get
			{
				if (m_DirtySexRoot == null)
				{
					// Each switch root is checked from the database and its state saved at once,
					// so SwitchChanged starts false and reports only edits made later.
					m_DirtySexRoot = new SwitchItemInfo(SwitchItemType.DirtySex, Properties.Resources.S100200, Properties.Resources.S100201);
					m_DirtySexRoot.Check(db_filter.IsDirtySexChecked());
					m_DirtySexRoot.SaveInitialState();
				}
				return m_DirtySexRoot;
			}
		}
		public static SwitchItemInfo SocialRoot
		{
			get
			{
				if (m_SocialRoot == null)
				{
					m_SocialRoot = new SwitchItemInfo(SwitchItemType.Social, Properties.Resources.S100202, Properties.Resources.S100203);
					m_SocialRoot.Check(db_filter.IsSocialChecked());
					m_SocialRoot.SaveInitialState();
				}
				return m_SocialRoot;
			}
		}
		public static SwitchItemInfo MessagingRoot
		{
			get
			{
				if (m_MessagingRoot == null)
				{
					m_MessagingRoot = new SwitchItemInfo(SwitchItemType.Messaging, Properties.Resources.S100204, Properties.Resources.S100205);
					// Roots with child items are filled by db_filter, and SaveChanges always saves
					// their whole state rather than checking a changed flag.
					db_filter.GetMessagingItems(m_MessagingRoot);
				}
				return m_MessagingRoot;
			}
		}
		public static SwitchItemInfo FileExchangingRoot
		{
			get
			{
				if (m_FileExchangingRoot == null)
				{
					m_FileExchangingRoot = new SwitchItemInfo(SwitchItemType.FileExchanging, Properties.Resources.S100206, Properties.Resources.S100207);
					m_FileExchangingRoot.Check(db_filter.IsFileExchangeChecked());
					m_FileExchangingRoot.SaveInitialState();
				}
				return m_FileExchangingRoot;
			}
		}
		public static SwitchItemInfo SwearRoot
		{
			get
			{
				if (m_SwearRoot == null)
				{
					m_SwearRoot = new SwitchItemInfo(SwitchItemType.Swear, Properties.Resources.S100208, Properties.Resources.S100209);
					m_SwearRoot.Check(db_filter.IsSwearChecked());
					m_SwearRoot.SaveInitialState();
				}
				return m_SwearRoot;
			}
		}
		public static SwitchItemInfo AlbanianRoot
		{
			get
			{
				if (m_AlbanianRoot == null)
				{
					m_AlbanianRoot = new SwitchItemInfo(SwitchItemType.Albanian, Properties.Resources.S100210, Properties.Resources.S100211);
					m_AlbanianRoot.Check(db_filter.IsAlbanianChecked());
					m_AlbanianRoot.SaveInitialState();
				}
				return m_AlbanianRoot;
			}
		}
		public static SwitchItemInfo CasinoRoot
		{
			get
			{
				if (m_CasinoRoot == null)
				{
					m_CasinoRoot = new SwitchItemInfo(
						SwitchItemType.Casino, Properties.Resources.S100216, Properties.Resources.S100217);
					m_CasinoRoot.Check(db_filter.IsCasinoChecked());
					m_CasinoRoot.SaveInitialState();
				}
				return m_CasinoRoot;
			}
		}
		public static SwitchItemInfo DownloadFilesRoot
		{
			get
			{
				if (m_DownloadFilesRoot == null)
				{
					m_DownloadFilesRoot = new SwitchItemInfo(SwitchItemType.DownloadFiles, Properties.Resources.S100212, Properties.Resources.S100213);
					db_filter.GetFileTypeItems(m_DownloadFilesRoot);
				}
				return m_DownloadFilesRoot;
			}
		}
        public static SwitchItemInfo GamesRoot
        {
            get
            {
                if (m_GamesRoot == null)
                {
                    m_GamesRoot = new SwitchItemInfo(
                        SwitchItemType.Games, Properties.Resources.S100218, Properties.Resources.S100219);
                    m_GamesRoot.Check(db_filter.IsGamesChecked());
                    m_GamesRoot.SaveInitialState();
                }
                return m_GamesRoot;
            }
        }
		public static SwitchItemInfo OtherRoot
		{
			get
			{
				if (m_OtherRoot == null)
				{
					m_OtherRoot = new SwitchItemInfo(SwitchItemType.Other, Properties.Resources.S100214, Properties.Resources.S100215);
					db_filter.GetCategories(m_OtherRoot);
				}
				return m_OtherRoot;
			}
		}
		#endregion

		#region Client list properties
		public static BlackHostList BlackList
		{
			get
			{
				if (m_BlackList == null)
				{
					m_BlackList = db_filter.GetBlackList();
				}
				return m_BlackList;
			}
		}
		public static WhiteHostList WhiteList
		{
			get
			{
				if (m_WhiteList == null)
				{
					m_WhiteList = db_filter.GetWhiteList();
				}
				return m_WhiteList;
			}
		}
        #endregion

        #region Journal
        /// <summary>
        /// Created on first read, with JournalLoaded raised once, the new journal as sender. Later
        /// reads return the same instance and raise nothing.
        /// </summary>
        public static JournalInfo Journal
		{
			get
			{
				if (m_Journal == null)
				{
					m_Journal = new JournalInfo();
					if (JournalLoaded != null)
					{
						JournalLoaded(m_Journal, new EventArgs());
					}
				}
				return m_Journal;
			}
		}
		public static event EventHandler JournalLoaded;
		public static bool IsJournalLoaded
		{
			get
			{
				return (m_Journal != null);
			}
		}
		#endregion

		#region Block Page
		/// <summary>
		/// The text is cached after the first read. Assigning it only marks the text for saving; it
		/// is written by SaveChanges or SaveBlockPageText.
		/// </summary>
		public static string BlockPageText
		{
			get
			{
				if (m_sBlockPageText == null)
				{
					m_sBlockPageText = db_filter.GetBlockPageText();
				}
				return m_sBlockPageText;
			}
			set
			{
				// Compares with the cached value, so an assignment made before any read compares
				// with null and any non-null text counts as changed.
				m_bBlockPageTextChanged = (m_sBlockPageText != value);
				m_sBlockPageText = value;
			}
		}
		#endregion

		#region WannaGift
		public static bool WannaGift
		{
			get
			{
				if (m_bWannaGift == null)
				{
					m_bWannaGift = db_filter.WannaGift;
				}
				return m_bWannaGift.Value;
			}
			set
			{
				// The getter loads the cache first when it is still null.
				if (WannaGift != value)
				{
					// The getter above has already loaded the stored value, so this compares
					// against the database and not against null.
					m_bWannaGiftOptionChanged = true;
				}
				m_bWannaGift = value;
			}
		}
		public static bool WannaGiftOptionChanged
		{
			get { return m_bWannaGiftOptionChanged; }
		}
		#endregion

		#region Helper methods
		/// <summary>
		/// Saving reads every root, so it also loads any root that was never opened. Unchanged
		/// switch roots are skipped, and list roots are always saved. The order matters: every
		/// in-memory change is stored before SaveDb, and the policy event fires only after the
		/// database is saved, so listeners read the new data.
		/// </summary>
		public static void SaveChanges()
		{
			// save filter time table
			if (AppData.FilterTimeTable.Changed)
			{
				db_filter.SaveTimeTable(AppData.FilterTimeTable.GetPeriods());
				AppData.FilterTimeTable.Commit();
			}
			// save Adult Items
			if (AppData.DirtySexRoot.SwitchChanged)
			{
				db_filter.SetDirtySexStatus(AppData.DirtySexRoot.IsChecked);
				AppData.DirtySexRoot.SaveInitialState();
			}
			if (AppData.SocialRoot.SwitchChanged)
			{
				db_filter.SetSocialStatus(AppData.SocialRoot.IsChecked);
				AppData.SocialRoot.SaveInitialState();
			}
			db_filter.SaveMessagingItemsState(AppData.MessagingRoot);
			if (AppData.FileExchangingRoot.SwitchChanged)
			{
				db_filter.SetFileExchangeStatus(AppData.FileExchangingRoot.IsChecked);
				AppData.FileExchangingRoot.SaveInitialState();
			}
			if (AppData.SwearRoot.SwitchChanged)
			{
				db_filter.SetSwearStatus(AppData.SwearRoot.IsChecked);
				AppData.SwearRoot.SaveInitialState();
			}
			if (AppData.AlbanianRoot.SwitchChanged)
			{
				db_filter.SetAlbanianStatus(AppData.AlbanianRoot.IsChecked);
				AppData.AlbanianRoot.SaveInitialState();
			}
			if (AppData.CasinoRoot.SwitchChanged)
			{
				db_filter.SetCasinoStatus(AppData.CasinoRoot.IsChecked);
				AppData.CasinoRoot.SaveInitialState();
			}
            if (AppData.GamesRoot.SwitchChanged)
            {
                db_filter.SetGamesStatus(AppData.GamesRoot.IsChecked);
                AppData.GamesRoot.SaveInitialState();
            }
			db_filter.SaveFileTypeItemsState(DownloadFilesRoot);
			db_filter.SaveCategoryItemsState(AppData.OtherRoot);
			if (m_bBlockPageTextChanged)
			{
				db_filter.SaveBlockPageText(AppData.BlockPageText);
			}
			if (WannaGiftOptionChanged)
			{
				db_filter.WannaGift = WannaGift;
				// The changed gift option is stored locally and also sent to the web service,
				// using the cached password as the credential.
				db_web.SetWannaGift(Email, db_filter.PasswordCache, WannaGift);
			}
			// Compares the stored value with the cached property. The tray icon is refreshed only
			// on a change, and MainForm must exist at that point.
			if (db_filter.ConcealMode != ConcealMode)
			{
				db_filter.ConcealMode = ConcealMode;
				App.MainForm.UpdateTrayIcon();
			}
			db_filter.SaveDb();
			SendPolicyUpdatedEvent();
		}
		/// <summary>
		/// Sends "Policy updated" event to subscribed services.
		/// </summary>
		public static void SendPolicyUpdatedEvent()
		{
            // Creates the named event, or opens it if it already exists. It signals one waiting
            // listener and then releases this process's handle.
            EventWaitHandle ewh = new EventWaitHandle(false, EventResetMode.AutoReset,
                AppData.EVENT_POLICIES_UPDATED);
            ewh.Set();
            ewh.Close();
		}
		/// <summary>
		/// Updates the cache and notifies listeners at once, without waiting for the status watcher
		/// to re-read the database.
		/// </summary>
		public static void RunFilter()
		{
			db_filter.RunFilter();
			m_bFilterIsActive = true;
			if (FilterStatusChanged != null)
			{
				FilterStatusChanged(null, new EventArgs());
			}
		}
		public static void StopFilter(StopFilterVariant Variant)
		{
			db_filter.StopFilter(Variant);
			m_bFilterIsActive = false; 
			if (FilterStatusChanged != null)
			{
				FilterStatusChanged(null, new EventArgs());
			}
		}
		public static void SaveBlockPageText()
		{
			db_filter.SaveBlockPageText(AppData.BlockPageText);
			SendPolicyUpdatedEvent();
		}
		/// <summary>
		/// With a cached password, this is a local string comparison. Otherwise the web service
		/// decides: success caches the password for later calls, each error kind shows its own
		/// message, and a wrong account returns false with no message.
		/// </summary>
		public static bool IsPasswordRight(string Password)
		{
			if (IsPasswordCached)
			{
				return (db_filter.PasswordCache == Password);
			}
			else
			{
				AuthorizationResult _Result = db_web.Authorize(Email, Password);
				switch (_Result)
				{
					case AuthorizationResult.Done:
						SetPassword(Password);
						return true;
					case AuthorizationResult.Error:
						MessageForm.Show(Properties.Resources.S100403, Properties.Resources.S200000, MessageFormIcon.Error);
						return false;
					case AuthorizationResult.ServerError:
						MessageForm.Show(Properties.Resources.S100404, Properties.Resources.S200000, MessageFormIcon.Error);
						return false;
					case AuthorizationResult.ServerNotRespond:
						MessageForm.Show(Properties.Resources.S100405, Properties.Resources.S200000, MessageFormIcon.Error);
						return false;
					case AuthorizationResult.WrongAccount:
						return false;
					case AuthorizationResult.LegacyProtocolVersion:
						MessageForm.Show(Properties.Resources.S200403, Properties.Resources.S200004, MessageFormIcon.Error);
						return false;
					default:
						return false;
				}
			}
		}
		public static void SetPassword(string Password)
		{
			db_filter.PasswordCache = Password;
		}
		/// <summary>
		/// Listeners are notified only when availability changes, so repeated checks with the same
		/// result raise no event.
		/// </summary>
		public static void CheckDNSServer()
		{
			bool bCurrentStatus = db_filter.IsDNSAvailable();
			if (bCurrentStatus != m_bDNSServerIsAvailable)
			{
				m_bDNSServerIsAvailable = bCurrentStatus;
				if (FilterStatusChanged != null)
				{
					FilterStatusChanged(null, new EventArgs());
				}
			}
		}
		public static void CheckOSFServer()
		{
			bool bCurrentStatus = db_filter.IsOSFAvailable();
			if (bCurrentStatus != m_bOSFServerIsAvailable)
			{
				m_bOSFServerIsAvailable = bCurrentStatus;
				if (FilterStatusChanged != null)
				{
					FilterStatusChanged(null, new EventArgs());
				}
			}
		}
		#endregion
		/// <summary>
		/// Edits stay in memory until SaveChanges, which compares them with the stored value.
		/// </summary>
		public static bool ConcealMode
		{
			get
			{
				if (m_bConcealMode == null)
				{
					m_bConcealMode = db_filter.ConcealMode;
				}
				return m_bConcealMode.Value;
			}
			set { m_bConcealMode = value; }
		}
		#region Private settings
		/// <summary>
		/// Both start as true, so until the first check fails the servers count as reachable and
		/// the checkers wait a full hour.
		/// </summary>
		private static bool m_bOSFServerIsAvailable = true;
		private static bool m_bDNSServerIsAvailable = true;
		#endregion
	}
}
