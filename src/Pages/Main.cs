/*
 * Runs the main window of the filtering client. The window has a header with a tab strip and an
 * on/off switch, a content panel that shows one tab page at a time, and a tray icon with small
 * popup forms. Updater and db.AppData events can arrive on other threads, so their handlers pass
 * the work to the GUI thread through Invoke, using delegates stored in fields that the constructor
 * fills. The tray icon, its balloon tips and its Tag flag reflect the filter and update state, and
 * closing the window normally becomes App.Block instead. In guide mode the GuideMaster wizard
 * locks the tab buttons and picks which tab each wizard page shows.
 */
#region Using directives

using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
using Fence.Engine;
using db = Fence.Engine.db;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

namespace Fence.Pages
{
    /// <summary>
    /// Displays the main program form.
    /// </summary>
    public class Main : FenceForm
    {
        /// <summary>
        /// Vertical gap in pixels that fsWork_OnCheckedChanged adds below the switch when it places
        /// the StopFilter dialog.
        /// </summary>
        private const int STOPFILTER_POPUP_MARGIN = 28;
        /// <summary>
        /// Balloon tip timeout in milliseconds, used by every ShowBalloonTip call in this form.
        /// </summary>
        private const int TRAY_TIP_TIME = 5000;

        /// <summary>
        /// Delegates passed to Control.Invoke so that calls from worker threads run the matching
        /// method on the GUI thread; their nested delegate types are declared at the end of the
        /// class.
        /// </summary>
        private CheckUpdateStateHandler d_check_updates;
        private FilterStatusChangedHandler d_status_changed;
        private OpenPopupUiHandler d_open_popup_ui;
        private ActivateFormHandler d_activate_form;
        private CloseFormHandler d_close_form;
        private OpenAllowResourcePopup d_allow_resource;
        private UpdateProgressChangedHandler d_update_progress_changed;
        private UpdatesNotFoundHandler d_updates_not_found;
        private UpdateTrayIconHandler d_update_tray_icon;

        /// <summary>
        /// Tab pages are created on first use by DrawSelectedTab and kept, so returning to a tab
        /// reuses the same instance and its state. DrawMasterMode calls m_FilterTab directly; the
        /// constructor's DrawSelectedTab call creates it while the first button is checked.
        /// </summary>
        protected FilterTab m_FilterTab;
        protected JournalTab m_JournalTab;
        protected BlockPageTab m_BlockPageTab;
        protected DoneTab m_DoneTab;
        protected HostsTab m_HostsTab;

        /// <summary>
        /// Owns the tray icon, the tooltip and the check set, so Dispose releases them through it.
        /// </summary>
        private IContainer components;
        private DoubleBufferPanel pContent;
        private KryptonCheckSet cs;
        private KryptonLabel l1;
        private KryptonLabel l2;
        private KryptonCheckButton cbGeneral;
        private KryptonCheckButton cbJournal;
        private KryptonCheckButton cbBlockPage;
        private KryptonBorderEdge be4;
        private KryptonBorderEdge be1;
        private KryptonBorderEdge be2;
        private KryptonBorderEdge be3;
        private KryptonBorderEdge beGeneral;
        private KryptonBorderEdge beJournal;
        private KryptonBorderEdge beBlockPage;
        private DoubleBufferPanel pLogo;
        /// <summary>
        /// Tray icon. Its Tag works as a one-shot flag: 0 tells FilterStatusChanged to skip its
        /// status balloon once, and null lets the balloon show.
        /// </summary>
        private NotifyIcon ni;
        public GuideMaster gMaster;
        private KryptonCheckButton cbHosts;
        private FenceSwitch fsWork;
        private KryptonBorderEdge beHosts;
        private KryptonLabel l4;
        private KryptonLinkLabel lEmail;
        private KryptonLabel l5;
        private KryptonLinkLabel lSite;
        private KryptonLinkLabel lVersion;
        private ToolTip tt1;

        /// <summary>
        /// Tray popups are created once with the form and reused. The click handlers check which
        /// one is visible before opening another.
        /// </summary>
        protected OpenFromTray m_OpenPopup = new OpenFromTray();
        protected RunFilterFromTray m_RunFilterPopup = new RunFilterFromTray();
        protected StopFilterFromTray m_StopFilterPopup = new StopFilterFromTray();
        protected AllowResource m_AllowResourcePopup = new AllowResource();

        public Main()
        {
            // The delegates are built before InitializeComponent and before any subscription,
            // because every handler wired below relies on them for Invoke.
            this.d_check_updates = new CheckUpdateStateHandler(this.CheckUpdateState);
            this.d_status_changed = new FilterStatusChangedHandler(this.FilterStatusChanged);
            this.d_open_popup_ui = new OpenPopupUiHandler(this.OpenPopupUi);
            this.d_activate_form = new ActivateFormHandler(this.Activate);
            this.d_close_form = new CloseFormHandler(this.Close);
            this.d_allow_resource = new OpenAllowResourcePopup(this.ShowAllowResourcePopup);
            this.d_update_progress_changed = new UpdateProgressChangedHandler(this.UpdateProgressChanged);
            this.d_updates_not_found = new UpdatesNotFoundHandler(this.UpdatesNotFound);
            this.d_update_tray_icon = new UpdateTrayIconHandler(this.DrawTrayIcon);

            // With cbGeneral checked by the designer, DrawSelectedTab shows the filter tab.
            // DrawTrayIcon then sets the icon and tooltip from the current filter state.
            this.InitializeComponent();
            this.DrawSelectedTab();
            this.DrawTrayIcon();
            // Replaces the designer's On default with the filter's actual state.
            this.fsWork.SetState(Engine.db.AppData.FilterIsActive ? SwitchState.On : SwitchState.Off);

            // These are static events. Their handlers call Invoke on this form from whatever
            // thread raises them.
            Updater.OnStateChanged += this.Updater_OnStateChanged;
            Updater.OnProgressChanged += this.Updater_OnProgressChanged;
            Updater.UpdatesNotFound += this.Updater_UpdatesNotFound;

            db.AppData.FilterStatusChanged += AppData_OnFilterStatusChanged;
            // Shows the filter version as the link text; clicking it starts a manual update check.
            this.lVersion.Text = string.Format("v{0}", db.db_filter.GetVersion());
        }

        #region Методы кнопок, классов и графики

        /// <summary>
        /// The title-bar close button does not close the form; it calls App.Block, the same call
        /// used when the guide is cancelled or finished.
        /// </summary>
        protected override void ButtonCloseClick()
        {
            App.Block();
        }

        // ------------------ Updater Events -------------------------
        // data could be sent from any thread - need to handle it in the GUI thread:
        // ------------------ Updater Events -------------------------

        private void Updater_OnStateChanged(object sender, UpdateStateEventArgs e)
        {
            // Invoke blocks the updater thread until CheckUpdateState returns, including any modal
            // dialog it opens. OnlyReshown is false, so the notification balloons in the second
            // switch can show.
            Invoke(this.d_check_updates, new object[] { e.Update, e.State, false });
        }

        private void Updater_OnProgressChanged(object sender, UpdateStateEventArgs e)
        {
            Invoke(this.d_update_progress_changed, new object[] { e.Update, e.DownloadedBytes, e.FileSize });
        }

        private void Updater_UpdatesNotFound(object sender, EventArgs e)
        {
            Invoke(this.d_updates_not_found);
        }

        /// <summary>
        /// Handles an update state in two passes. The first switch handles the states that need a
        /// decision (Confirmation, Downloaded) on every call, including the replay from
        /// tStart_Tick. The second switch shows balloons for passing states and is skipped when
        /// OnlyReshown is true, so a replay does not repeat them.
        /// </summary>
        private void CheckUpdateState(UpdateInfo Update, UpdateState State, bool OnlyReshown)
        {
            switch (State)
            {
                case UpdateState.Confirmation:
                    // While the window is hidden, no dialog opens and only a balloon is shown; the
                    // user is asked when tStart_Tick replays the stored state after the form
                    // becomes visible.
                    if (this.Visible)
                    {
                        DialogResult conf = MessageForm.ShowUpdate(Update);
                        // Only No cancels; any other result starts the download.
                        if (conf == DialogResult.No)
                        {
                            Updater.CancelCurrentUpdate();
                        }
                        else
                        {
                            Updater.DownloadUpdate(Update);
                        }
                    }
                    else
                    {
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Resources.S200500,
                                          string.Format(Resources.S200502, Update.Version), ToolTipIcon.Info);
                    }
                    break;

                case UpdateState.Downloaded:
                    // Critical and ordinary updates differ in their texts and in what No does: a
                    // declined critical update is left as it is, while a declined ordinary one is
                    // cancelled.
                    if (Update.IsCritical)
                    {
                        if (this.Visible)
                        {
                            DialogResult conf = MessageForm.Show(Resources.S200510, Resources.S200500,
                                MessageFormIcon.Question, MessageFormButtons.YesNo);
                            if (conf == DialogResult.Yes)
                            {
                                // RunUpdate is followed by App.Block, the same call the close
                                // button uses.
                                Updater.RunUpdate(Update);
                                App.Block();
                            }
                        }
                        else
                        {
                            this.ni.ShowBalloonTip(TRAY_TIP_TIME, Resources.S200500,
                                Resources.S200509, ToolTipIcon.Warning);
                        }
                    }
                    else
                    {
                        if (this.Visible)
                        {
                            DialogResult conf = MessageForm.Show(Resources.S200507, Resources.S200500,
                                MessageFormIcon.Question, MessageFormButtons.YesNo);
                            if (conf == DialogResult.Yes)
                            {
                                Updater.RunUpdate(Update);
                                App.Block();
                            }
                            else
                            {
                                Updater.CancelCurrentUpdate();
                            }
                        }
                        else
                        {
                            this.ni.ShowBalloonTip(TRAY_TIP_TIME, Resources.S200500,
                                Resources.S200508, ToolTipIcon.Info);
                        }
                    }
                    // Restores the status tooltip, which UpdateProgressChanged replaced with
                    // download progress.
                    this.ni.Text = db.AppData.FilterStatusText;
                    break;
            }

            if (!OnlyReshown)
            {
                switch (State)
                {
                    case UpdateState.Cancelled:
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Resources.S200500,
                            string.Format(Resources.S200503, Update.Version), ToolTipIcon.Warning);
                        break;

                    case UpdateState.Downloading:
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Resources.S200500,
                            string.Format(Update.IsCritical ? Resources.S200511 : Resources.S200504, Update.Version), ToolTipIcon.Info);
                        break;

                    case UpdateState.DownloadError:
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Resources.S200500,
                            Resources.S200505, ToolTipIcon.Error);
                        // Cancelled is not handled by the first switch, so if this record is
                        // replayed with OnlyReshown true, nothing is shown for it.
                        db.db_filter.SetUpdateInfo(UpdateInfo.Empty, UpdateState.Cancelled);
                        break;

                    case UpdateState.Error:
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Resources.S200500,
                            Resources.S200506, ToolTipIcon.Error);
                        db.db_filter.SetUpdateInfo(UpdateInfo.Empty, UpdateState.Cancelled);
                        break;
                }
            }
        }

        /// <summary>
        /// Tooltip text in kilobytes, using integer division. When the size is known and not
        /// exceeded, it shows both sizes and a percentage: 512000 of 1024000 bytes gives 500, 1000
        /// and 50 %. A zero size, or more bytes than the size, falls back to the downloaded amount
        /// alone, so the division by FileSize never sees zero.
        /// </summary>
        private void UpdateProgressChanged(UpdateInfo Update, int DownloadedBytes, int FileSize)
        {
            if (FileSize != 0 && DownloadedBytes <= FileSize)
            {
                this.ni.Text = string.Format(Resources.S200512, (DownloadedBytes / 1024).ToString("N0"), (FileSize / 1024).ToString("N0"), ((double)DownloadedBytes / FileSize).ToString("P0"));
            }
            else
            {
                // The integer KB count is formatted with N, so 1500 bytes becomes 1 shown with two
                // decimal places.
                this.ni.Text = string.Format(Resources.S200513, (DownloadedBytes / 1024).ToString("N"));
            }
        }

        private void UpdatesNotFound()
        {
            // This runs through Invoke, so the updater thread waits until the message is closed.
            MessageForm.Show(Resources.S200515, Resources.S200514, MessageFormIcon.Information, MessageFormButtons.OK);
        }

        /// <summary>
        /// Обновляет иконку в трее. Безопасно с точки зрения потоков.
        /// </summary>
        public void UpdateTrayIcon()
        {
            // Blocks the caller until DrawTrayIcon has run on the GUI thread.
            this.Invoke(this.d_update_tray_icon);
        }

        /// <summary>
        /// Обновляет иконку в трее. Небезопасно с точки зрения потоков.
        /// </summary>
        protected void DrawTrayIcon()
        {
            // In conceal mode the icon is hidden and nothing else is touched, the tooltip
            // included.
            if (db.db_filter.ConcealMode)
            {
                this.ni.Visible = false;
                return;
            }

            this.ni.Visible = true;
            if (db.AppData.FilterIsActive)
            {
                if (db.AppData.OSFServerIsAvailable)
                {
                    this.ni.Icon = Resources.ICON_APP;
                }
                else if (!db.AppData.OSFServerIsAvailable)
                {
                    // Each call made while the filter is active and the server is unavailable
                    // shows this error balloon again, for example from the constructor or
                    // UpdateTrayIcon.
                    this.ni.Icon = Resources.ICON_ERROR;
                    this.ni.ShowBalloonTip(TRAY_TIP_TIME,
                        Resources.S100306, Resources.S100307, ToolTipIcon.Error);
                    // Tag 0 makes the next FilterStatusChanged skip its own status balloon, so
                    // this error balloon stays; FilterStatusChanged then resets Tag to null.
                    this.ni.Tag = 0;
                }
            }
            else
            {
                this.ni.Icon = Resources.ICON_UNLOCK;
            }
            this.ni.Text = db.AppData.FilterStatusText;
        }

        protected void DrawSelectedTab()
        {
            // The edge line under the checked button turns white and the rest stay black; then the
            // content panel's page is replaced.
            this.beGeneral.StateCommon.Color1 = Color.Black;
            this.beJournal.StateCommon.Color1 = Color.Black;
            this.beBlockPage.StateCommon.Color1 = Color.Black;
            this.beHosts.StateCommon.Color1 = Color.Black;
            if (this.cbGeneral.Checked)
            {
                this.beGeneral.StateCommon.Color1 = Color.White;
            }
            if (this.cbJournal.Checked)
            {
                this.beJournal.StateCommon.Color1 = Color.White;
            }
            if (this.cbBlockPage.Checked)
            {
                this.beBlockPage.StateCommon.Color1 = Color.White;
            }
            if (this.cbHosts.Checked)
            {
                this.beHosts.StateCommon.Color1 = Color.White;
            }
            
            // Removes everything except the wizard panel. It walks backwards so that RemoveAt does
            // not shift the indexes still to be visited. Removed pages are kept in their fields
            // and added again later.
            for (int i = pContent.Controls.Count - 1; i >= 0; i--)
            {
                if (pContent.Controls[i] != this.gMaster)
                {
                    pContent.Controls.RemoveAt(i);
                }
            }
            // Indexes 0 to 3 follow the order the buttons were added to cs. -1 means no button is
            // checked, which DrawMasterMode sets for the wizard's Done page, and it shows DoneTab.
            switch (this.cs.CheckedIndex)
            {
                case 0:
                    if (this.m_FilterTab == null)
                    {
                        this.m_FilterTab = new FilterTab();
                        this.m_FilterTab.Dock = DockStyle.Fill;
                    }
                    pContent.Controls.Add(this.m_FilterTab);
                    break;

                case 1:
                    if (this.m_JournalTab == null)
                    {
                        this.m_JournalTab = new JournalTab();
                        this.m_JournalTab.Dock = DockStyle.Fill;
                    }
                    pContent.Controls.Add(this.m_JournalTab);
                    break;

                case 2:
                    if (this.m_BlockPageTab == null)
                    {
                        this.m_BlockPageTab = new BlockPageTab();
                        this.m_BlockPageTab.Dock = DockStyle.Fill;
                    }
                    pContent.Controls.Add(this.m_BlockPageTab);
                    break;
                case 3:
                    if (this.m_HostsTab == null)
                    {
                        this.m_HostsTab = new HostsTab();
                        this.m_HostsTab.Dock = DockStyle.Fill;
                    }
                    pContent.Controls.Add(this.m_HostsTab);
                    break;

                case -1:
                    if (this.m_DoneTab == null)
                    {
                        this.m_DoneTab = new DoneTab();
                        this.m_DoneTab.Dock = DockStyle.Fill;
                    }
                    pContent.Controls.Add(this.m_DoneTab);
                    break;
            }
        }

        #endregion

        private void cs_CheckedButtonChanged(object sender, EventArgs e)
        {
            this.DrawSelectedTab();
        }

        private void fsWork_OnCheckedChanged(object sender, EventArgs e)
        {
            if (this.fsWork == null) return;

            // The switch starts the filter by itself, but turning it off only opens the StopFilter
            // dialog.
            if (this.fsWork.State == SwitchState.Off)
            {
                StopFilter st = new StopFilter();
                // Puts the dialog's right edge under the switch's right edge: form left plus
                // switch right minus dialog width. The top adds pLogo's offset, the switch bottom
                // and the margin.
                st.Left = App.MainForm.Left + this.fsWork.Right - st.Width;
                st.Top = App.MainForm.Top + this.pLogo.Top + this.fsWork.Bottom + STOPFILTER_POPUP_MARGIN;
                st.ShowDialog();

                StopFilterVariant result = st.ChoosedVariant;
                switch (result)
                {
                    // Only a dismissed dialog (None) is handled here. The switch is set back to On
                    // to match the filter, which keeps running.
                    case StopFilterVariant.None:
                        this.fsWork.SetState(SwitchState.On);
                        break;
                }
                st.Close();
            }
            else
            {
                // The switch is set from the real state later, when FilterStatusChanged runs after
                // the status changes.
                db.AppData.RunFilter();
            }
        }

        protected override void tStart_Tick(object sender, EventArgs e)
        {
            // A fade-in that Main_VisibleChanged starts at 0.01. In session 0 opacity rises 0.1
            // per tick, reaching 1 after ten ticks (0.01 + 10 × 0.1 is capped at 1); in other
            // sessions it jumps straight to 1.
            if (this.Opacity < 1)
            {
                if (Process.GetCurrentProcess().SessionId == 0)
                {
                    this.Opacity += 0.1;
                }
                else
                {
                    this.Opacity = 1;
                }
            }
            else
            {
                // Once fully shown, the timer stops and the stored update state is replayed with
                // OnlyReshown true, so a pending prompt is raised again without repeating
                // balloons.
                this.tStart.Stop();
                this.Invoke(this.d_check_updates, new object[] { db.db_filter.CurrentUpdate, db.db_filter.UpdateState, true });
                // The Initialized check stops a second Init when the form is shown again; in guide
                // mode the updater is not started by this tick.
                if (!Updater.Initialized && !db.AppData.GuideModeEnabled)
                {
                    Updater.Init();
                    Updater.CheckForUpdates(false);
                }
            }
        }

        // --------- source of different threads here ------
        private void AppData_OnFilterStatusChanged(object sender, EventArgs e)
        {
            // The argument array is null because the delegate takes no parameters.
            this.Invoke(this.d_status_changed, null);
        }

        // -------- GUI -------

        private void FilterStatusChanged()
        {
            // DrawTrayIcon runs first because it may set Tag to 0, which decides whether the
            // balloon below shows.
            this.DrawTrayIcon();
            if (this.ni.Tag == null)
            {
                this.ni.ShowBalloonTip(TRAY_TIP_TIME, Resources.S100304, db.AppData.FilterStatusText, db.AppData.FilterIsActive ? ToolTipIcon.Info : ToolTipIcon.Warning);
            }
            else if (Convert.ToInt32(this.ni.Tag) == 0)
            {
                this.ni.Tag = null;
            }
            // Keeps the switch in line with the filter, including after RunFilter from fsWork or a
            // cancelled stop.
            this.fsWork.SetState(db.AppData.FilterIsActive ? SwitchState.On : SwitchState.Off);
        }

        private void ni_MouseClick(object sender, MouseEventArgs e)
        {
            // Also wired to MouseDoubleClick. While the window is hidden, an already visible popup
            // is brought forward, checked in a fixed order, instead of opening a second one.
            // Otherwise a right click opens the stop or run popup depending on the filter state, a
            // left click opens the open popup, and other buttons do nothing. While the window is
            // visible, any click just activates it.
            if (!this.Visible)
            {
                Form currPopup = null;
                if (this.m_StopFilterPopup.Visible)
                {
                    currPopup = this.m_StopFilterPopup;
                }
                else
                {
                    if (this.m_RunFilterPopup.Visible)
                    {
                        currPopup = this.m_RunFilterPopup;
                    }
                    else
                    {
                        if (this.m_OpenPopup.Visible)
                        {
                            currPopup = this.m_OpenPopup;
                        }
                        else
                        {
                            if (this.m_AllowResourcePopup.Visible)
                            {
                                currPopup = this.m_AllowResourcePopup;
                            }
                        }
                    }
                }

                if (currPopup != null)
                {
                    currPopup.Activate();
                    currPopup.Focus();
                }
                else
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        if (db.AppData.FilterIsActive)
                        {
                            this.m_StopFilterPopup.SetPositionNearTray();
                            this.m_StopFilterPopup.Show();
                            this.m_StopFilterPopup.Focus();
                        }
                        else
                        {
                            this.m_RunFilterPopup.SetPositionNearTray();
                            this.m_RunFilterPopup.Show();
                            this.m_RunFilterPopup.Focus();
                        }
                    }
                    else
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            this.m_OpenPopup.SetPositionNearTray();
                            this.m_OpenPopup.Show();
                            this.m_OpenPopup.Focus();
                        }
                    }
                }
            }
            else
            {
                this.Activate();
            }
        }

        public void OpenPopupUi()
        {
            // Same lookup as ni_MouseClick but over three popups, not counting the allow-resource
            // one. When none is visible it opens the open popup whether or not the main window is
            // shown.
            Form currPopup = null;
            if (this.m_StopFilterPopup.Visible)
            {
                currPopup = this.m_StopFilterPopup;
            }
            else
            {
                if (this.m_RunFilterPopup.Visible)
                {
                    currPopup = this.m_RunFilterPopup;
                }
                else
                {
                    if (this.m_OpenPopup.Visible)
                    {
                        currPopup = this.m_OpenPopup;
                    }
                }
            }

            if (currPopup != null)
            {
                currPopup.Activate();
                currPopup.Focus();
            }
            else
            {
                this.m_OpenPopup.SetPositionNearTray();
                this.m_OpenPopup.Show();
                this.m_OpenPopup.Focus();
            }
        }

        /// <summary>
        /// Выводит вспомогательную форму - меню в области уведомлений. Может быть запущена из любого потока.
        /// </summary>
        public void ShowPopup()
        {
            // Callers on other threads block until OpenPopupUi has finished on the GUI thread.
            this.Invoke(this.d_open_popup_ui);
        }

        /// <summary>
        /// Активизирует главное окно программы. Может быть запущена из любого потока.
        /// </summary>
        public void ActivateForm()
        {
            this.Invoke(this.d_activate_form);
        }

        /// <summary>
        /// Закрывает главное окно программы. Может быть запущена из любого потока.
        /// </summary>
        public void CloseForm()
        {
            // Close raises FormClosing, so Main_FormClosing can still cancel this.
            this.Invoke(this.d_close_form);
        }

        // --- блокируем закрытие ---
        // при нажатии на 'Х' или нажатии Alt+F4
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!db.AppData.AllowQuit)
            {
                // A close goes through only when AllowQuit is set, Windows is shutting down, or
                // db_filter reports the service as unavailable; any other close is cancelled and
                // replaced by App.Block.
                if (e.CloseReason != CloseReason.WindowsShutDown && !db.db_filter.IsUnavailableService)
                {
                    e.Cancel = true;
                    App.Block();
                }
            }
        }

        public bool AllowResourcePopup()
        {
            // Invoke returns the delegate's result as an object; it is unboxed here to the bool
            // from ShowAllowResourcePopup.
            return (bool)this.Invoke(this.d_allow_resource);
        }

        public bool IsAllowResourcePopupActive
        {
            get
            {
                return this.m_AllowResourcePopup.Visible;
            }
        }

        private bool ShowAllowResourcePopup()
        {
            // Returns true only if the popup opens in this call; if it is already visible, false
            // is returned and nothing changes.
            bool result = false;
            if (!this.m_AllowResourcePopup.Visible)
            {
                // Closes the first visible popup, in the same order as ni_MouseClick. This happens
                // even when no host comes back below.
                if (this.m_StopFilterPopup.Visible)
                {
                    this.m_StopFilterPopup.Close();
                }
                else
                {
                    if (this.m_RunFilterPopup.Visible)
                    {
                        this.m_RunFilterPopup.Close();
                    }
                    else
                    {
                        if (this.m_OpenPopup.Visible)
                        {
                            this.m_OpenPopup.Close();
                        }
                    }
                }

                List<CategoryInfo> Categories;
                string sHost = db.db_filter.GetResourceToAllow(out Categories);
                // A null host means there is nothing to allow, so no popup is shown and the result
                // stays false.
                if (sHost != null)
                {
                    this.m_AllowResourcePopup.FillForm(sHost, Categories);
                    this.m_AllowResourcePopup.SetPositionNearTray();
                    this.m_AllowResourcePopup.Show();
                    this.m_AllowResourcePopup.Focus();
                    result = true;
                }
            }
            return result;
        }

        private void Main_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide. On show, opacity drops to almost zero before tStart
            // begins the fade.
            this.DrawMasterMode();
            if (this.Visible)
            {
                this.Opacity = 0.01;
                this.tStart.Start();
            }
        }

        private void gMaster_OnCancel(object sender, EventArgs e)
        {
            App.Block();
        }

        private void gMaster_OnFinish(object sender, EventArgs e)
        {
            // Guide mode is switched off before the filter runs. Tag 0 makes the next
            // FilterStatusChanged skip its balloon, leaving the one shown here.
            db.db_filter.GuideModeEnabled = false;
            App.Block();
            db.db_filter.RunFilter();
            this.ni.Tag = 0;
            this.ni.ShowBalloonTip(TRAY_TIP_TIME, Resources.S200003, Resources.S101400, ToolTipIcon.Info);
        }

        private void gMaster_OnPageChanged(object sender, MasterPageChangedEventArgs e)
        {
            this.DrawMasterMode();
        }

        public void SelectTab(int Index)
        {
            this.cs.CheckedIndex = Index;
        }

        protected void DrawMasterMode()
        {
            // All header controls are made visible first, so leaving the Done page restores them.
            this.cbGeneral.Visible = this.cbJournal.Visible = this.cbBlockPage.Visible = this.cbHosts.Visible = true;
            this.l1.Visible = this.l2.Visible = this.fsWork.Visible = true;
            if (db.AppData.GuideModeEnabled)
            {
                // In guide mode every tab button and the switch are disabled. Each page then
                // checks and enables only the tab it needs, so DrawSelectedTab shows that page.
                this.cbGeneral.Enabled = this.cbJournal.Enabled = this.cbBlockPage.Enabled = this.cbHosts.Enabled = false;
                this.gMaster.Visible = true;
                this.fsWork.Enabled = false;
                switch (this.gMaster.CurrentPage)
                {
                    case GuideMasterPage.ChooseFilters:
                        this.cbGeneral.Checked = true;
                        this.cbGeneral.Enabled = true;
                        // The filter tab is put into the wizard's filter or timetable mode; the
                        // block-page step returns it to normal mode.
                        this.m_FilterTab.SetMasterModeFilters();
                        break;
                    case GuideMasterPage.SetTimeTable:
                        this.cbGeneral.Checked = true;
                        this.cbGeneral.Enabled = true;
                        this.m_FilterTab.SetMasterModeTimeTable();
                        break;
                    case GuideMasterPage.SetBlockPage:
                        this.cbBlockPage.Checked = true;
                        this.cbBlockPage.Enabled = true;
                        this.m_FilterTab.SetNoMasterMode();
                        break;
                    case GuideMasterPage.Done:
                        // No button is checked, so DrawSelectedTab, called directly below, shows
                        // DoneTab for index -1 while the buttons and switch are hidden.
                        this.cs.CheckedIndex = -1;
                        this.cbGeneral.Visible = this.cbJournal.Visible = this.cbBlockPage.Visible = this.cbHosts.Visible = false;
                        this.beGeneral.Visible = this.beJournal.Visible = this.beBlockPage.Visible = this.beHosts.Visible = true;
                        this.l1.Visible = this.l2.Visible = this.fsWork.Visible = false;
                        this.DrawSelectedTab();
                        break;
                }
            }
            else
            {
                this.gMaster.Visible = false;
                this.cbGeneral.Enabled = this.cbJournal.Enabled = this.cbBlockPage.Enabled = this.cbHosts.Enabled = true;
                this.fsWork.Enabled = true;
            }
        }

        private void lSite_LinkClicked(object sender, EventArgs e)
        {
            // Opens the support page with the system's default handler.
            Process.Start("http://filter-vendor.example/support/");
        }

        private void lEmail_LinkClicked(object sender, EventArgs e)
        {
            // Opens the default mail client through a mailto link.
            Process.Start("mailto:info@filter-vendor.example");
        }

        private void Main_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help path is App.AppPath and HELP_FILENAME joined with no separator added. A
            // missing file gives an error message instead of starting a process.
            if (!File.Exists(App.AppPath + App.HELP_FILENAME))
            {
                MessageForm.Show(Resources.S200300, Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
                return;
            }
            Process p = new Process();
            p.StartInfo.FileName = App.AppPath + App.HELP_FILENAME;
            p.Start();
        }

        private void lVersion_LinkClicked(object sender, EventArgs e)
        {
            // Passes true, where the automatic check in tStart_Tick passes false.
            Updater.CheckForUpdates(true);
        }

        protected override void Dispose(bool disposing)
        {
            // Only components is released here; the tab pages and tray popups are not added to it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: pLogo sits on top (998 × 100) and holds the tab buttons, edge lines,
        /// links and switch, and pContent below at y 103 holds the wizard. The edge lines at y 99
        /// fill the gaps between buttons, and DrawSelectedTab recolours the line under each button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            this.pContent = new DoubleBufferPanel();
            this.gMaster = new GuideMaster();
            this.cs = new KryptonCheckSet(this.components);
            this.cbGeneral = new KryptonCheckButton();
            this.cbJournal = new KryptonCheckButton();
            this.cbBlockPage = new KryptonCheckButton();
            this.cbHosts = new KryptonCheckButton();
            this.l1 = new KryptonLabel();
            this.l2 = new KryptonLabel();
            this.be4 = new KryptonBorderEdge();
            this.be1 = new KryptonBorderEdge();
            this.be2 = new KryptonBorderEdge();
            this.be3 = new KryptonBorderEdge();
            this.beGeneral = new KryptonBorderEdge();
            this.beJournal = new KryptonBorderEdge();
            this.beBlockPage = new KryptonBorderEdge();
            this.pLogo = new DoubleBufferPanel();
            this.lVersion = new KryptonLinkLabel();
            this.lSite = new KryptonLinkLabel();
            this.lEmail = new KryptonLinkLabel();
            this.l5 = new KryptonLabel();
            this.l4 = new KryptonLabel();
            this.fsWork = new FenceSwitch();
            this.beHosts = new KryptonBorderEdge();
            this.ni = new NotifyIcon(this.components);
            this.tt1 = new ToolTip(this.components);
            this.pContent.SuspendLayout();
            this.pLogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            this.pContent.BackColor = Color.White;
            this.pContent.Controls.Add(this.gMaster);
            this.pContent.Location = new Point(0, 103);
            this.pContent.Name = "pContent";
            this.pContent.Size = new Size(998, 584);
            this.pContent.TabIndex = 5;
            // 
            // gMaster
            // 
            this.gMaster.BackColor = Color.White;
            this.gMaster.Location = new Point(707, 517);
            this.gMaster.Margin = new Padding(4);
            this.gMaster.Name = "gMaster";
            this.gMaster.Size = new Size(280, 54);
            this.gMaster.TabIndex = 7;
            this.gMaster.OnPageChanged += this.gMaster_OnPageChanged;
            this.gMaster.OnFinish += this.gMaster_OnFinish;
            this.gMaster.OnCancel += this.gMaster_OnCancel;
            // 
            // cs
            // 
            this.cs.CheckButtons.Add(this.cbGeneral);
            this.cs.CheckButtons.Add(this.cbJournal);
            this.cs.CheckButtons.Add(this.cbBlockPage);
            this.cs.CheckButtons.Add(this.cbHosts);
            this.cs.CheckedButton = this.cbGeneral;
            this.cs.CheckedButtonChanged += this.cs_CheckedButtonChanged;
            // 
            // cbGeneral
            // 
            this.cbGeneral.Checked = true;
            this.cbGeneral.Cursor = Cursors.Hand;
            this.cbGeneral.Location = new Point(25, 69);
            this.cbGeneral.Name = "cbGeneral";
            this.cbGeneral.OverrideDefault.Back.Color1 = Color.White;
            this.cbGeneral.OverrideDefault.Back.Color2 = Color.White;
            this.cbGeneral.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.OverrideDefault.Border.Color1 = Color.Black;
            this.cbGeneral.OverrideDefault.Border.Color2 = Color.Black;
            this.cbGeneral.OverrideDefault.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbGeneral.OverrideDefault.Border.Rounding = 5;
            this.cbGeneral.OverrideFocus.Border.Color1 = Color.Black;
            this.cbGeneral.OverrideFocus.Border.Color2 = Color.Black;
            this.cbGeneral.OverrideFocus.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbGeneral.OverrideFocus.Border.Rounding = 5;
            this.cbGeneral.PaletteMode = PaletteMode.Office2007Black;
            this.cbGeneral.Size = new Size(110, 30);
            this.cbGeneral.StateCheckedNormal.Border.Color1 = Color.Black;
            this.cbGeneral.StateCheckedNormal.Border.Color2 = Color.Black;
            this.cbGeneral.StateCheckedNormal.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateCheckedNormal.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbGeneral.StateCheckedNormal.Border.Rounding = 5;
            this.cbGeneral.StateCheckedPressed.Border.Color1 = Color.Black;
            this.cbGeneral.StateCheckedPressed.Border.Color2 = Color.Black;
            this.cbGeneral.StateCheckedPressed.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateCheckedPressed.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbGeneral.StateCheckedPressed.Border.Rounding = 5;
            this.cbGeneral.StateCheckedTracking.Border.Color1 = Color.Black;
            this.cbGeneral.StateCheckedTracking.Border.Color2 = Color.Black;
            this.cbGeneral.StateCheckedTracking.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateCheckedTracking.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbGeneral.StateCheckedTracking.Border.Rounding = 5;
            this.cbGeneral.StateCommon.Back.Color1 = Color.White;
            this.cbGeneral.StateCommon.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateCommon.Border.Color1 = Color.Black;
            this.cbGeneral.StateCommon.Border.Color2 = Color.Black;
            this.cbGeneral.StateCommon.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbGeneral.StateCommon.Content.ShortText.Color1 = Color.Black;
            this.cbGeneral.StateCommon.Content.ShortText.Color2 = Color.Black;
            this.cbGeneral.StateCommon.Content.ShortText.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateCommon.Content.ShortText.Font = new Font("Tahoma", 11.25F);
            this.cbGeneral.StateDisabled.Back.Color1 = Color.FromArgb(224, 224, 224);
            this.cbGeneral.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.cbGeneral.StateDisabled.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateNormal.Back.Color1 = Color.FromArgb(240, 240, 240);
            this.cbGeneral.StateNormal.Back.Color2 = Color.FromArgb(240, 240, 240);
            this.cbGeneral.StateNormal.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateNormal.Border.Color1 = Color.Black;
            this.cbGeneral.StateNormal.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateNormal.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbGeneral.StateNormal.Border.Rounding = 5;
            this.cbGeneral.StatePressed.Border.Color1 = Color.Black;
            this.cbGeneral.StatePressed.Border.Color2 = Color.Black;
            this.cbGeneral.StatePressed.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StatePressed.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbGeneral.StatePressed.Border.Rounding = 5;
            this.cbGeneral.StateTracking.Border.Color1 = Color.Black;
            this.cbGeneral.StateTracking.Border.Color2 = Color.Black;
            this.cbGeneral.StateTracking.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbGeneral.StateTracking.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbGeneral.StateTracking.Border.Rounding = 5;
            this.cbGeneral.TabIndex = 0;
            this.cbGeneral.Text = "Фильтр";
            this.cbGeneral.Values.ExtraText = Resources.S100201;
            this.cbGeneral.Values.Image = null;
            this.cbGeneral.Values.Text = "Фильтр";
            // 
            // cbJournal
            // 
            this.cbJournal.Cursor = Cursors.Hand;
            this.cbJournal.Location = new Point(140, 69);
            this.cbJournal.Name = "cbJournal";
            this.cbJournal.OverrideDefault.Back.Color1 = Color.White;
            this.cbJournal.OverrideDefault.Back.Color2 = Color.White;
            this.cbJournal.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.OverrideDefault.Border.Color1 = Color.Black;
            this.cbJournal.OverrideDefault.Border.Color2 = Color.Black;
            this.cbJournal.OverrideDefault.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbJournal.OverrideDefault.Border.Rounding = 5;
            this.cbJournal.OverrideFocus.Border.Color1 = Color.Black;
            this.cbJournal.OverrideFocus.Border.Color2 = Color.Black;
            this.cbJournal.OverrideFocus.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbJournal.OverrideFocus.Border.Rounding = 5;
            this.cbJournal.PaletteMode = PaletteMode.Office2007Black;
            this.cbJournal.Size = new Size(110, 30);
            this.cbJournal.StateCheckedNormal.Border.Color1 = Color.Black;
            this.cbJournal.StateCheckedNormal.Border.Color2 = Color.Black;
            this.cbJournal.StateCheckedNormal.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateCheckedNormal.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbJournal.StateCheckedNormal.Border.Rounding = 5;
            this.cbJournal.StateCheckedPressed.Border.Color1 = Color.Black;
            this.cbJournal.StateCheckedPressed.Border.Color2 = Color.Black;
            this.cbJournal.StateCheckedPressed.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateCheckedPressed.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbJournal.StateCheckedPressed.Border.Rounding = 5;
            this.cbJournal.StateCheckedTracking.Border.Color1 = Color.Black;
            this.cbJournal.StateCheckedTracking.Border.Color2 = Color.Black;
            this.cbJournal.StateCheckedTracking.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateCheckedTracking.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbJournal.StateCheckedTracking.Border.Rounding = 5;
            this.cbJournal.StateCommon.Back.Color1 = Color.White;
            this.cbJournal.StateCommon.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateCommon.Border.Color1 = Color.Black;
            this.cbJournal.StateCommon.Border.Color2 = Color.Black;
            this.cbJournal.StateCommon.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbJournal.StateCommon.Content.ShortText.Color1 = Color.Black;
            this.cbJournal.StateCommon.Content.ShortText.Color2 = Color.Black;
            this.cbJournal.StateCommon.Content.ShortText.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateCommon.Content.ShortText.Font = new Font("Tahoma", 11.25F);
            this.cbJournal.StateDisabled.Back.Color1 = Color.FromArgb(224, 224, 224);
            this.cbJournal.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.cbJournal.StateDisabled.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateNormal.Back.Color1 = Color.FromArgb(240, 240, 240);
            this.cbJournal.StateNormal.Back.Color2 = Color.FromArgb(240, 240, 240);
            this.cbJournal.StateNormal.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateNormal.Border.Color1 = Color.Black;
            this.cbJournal.StateNormal.Border.Color2 = Color.Black;
            this.cbJournal.StateNormal.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateNormal.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbJournal.StateNormal.Border.Rounding = 5;
            this.cbJournal.StatePressed.Border.Color1 = Color.Black;
            this.cbJournal.StatePressed.Border.Color2 = Color.Black;
            this.cbJournal.StatePressed.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StatePressed.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbJournal.StatePressed.Border.Rounding = 5;
            this.cbJournal.StateTracking.Border.Color1 = Color.Black;
            this.cbJournal.StateTracking.Border.Color2 = Color.Black;
            this.cbJournal.StateTracking.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbJournal.StateTracking.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbJournal.StateTracking.Border.Rounding = 5;
            this.cbJournal.TabIndex = 10;
            this.cbJournal.Text = "Журнал";
            this.cbJournal.Values.ExtraText = Resources.S100201;
            this.cbJournal.Values.Image = null;
            this.cbJournal.Values.Text = "Журнал";
            // 
            // cbBlockPage
            // 
            this.cbBlockPage.Cursor = Cursors.Hand;
            this.cbBlockPage.Location = new Point(255, 69);
            this.cbBlockPage.Name = "cbBlockPage";
            this.cbBlockPage.OverrideDefault.Back.Color1 = Color.White;
            this.cbBlockPage.OverrideDefault.Back.Color2 = Color.White;
            this.cbBlockPage.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.OverrideDefault.Border.Color1 = Color.Black;
            this.cbBlockPage.OverrideDefault.Border.Color2 = Color.Black;
            this.cbBlockPage.OverrideDefault.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbBlockPage.OverrideDefault.Border.Rounding = 5;
            this.cbBlockPage.OverrideFocus.Border.Color1 = Color.Black;
            this.cbBlockPage.OverrideFocus.Border.Color2 = Color.Black;
            this.cbBlockPage.OverrideFocus.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbBlockPage.OverrideFocus.Border.Rounding = 5;
            this.cbBlockPage.PaletteMode = PaletteMode.Office2007Black;
            this.cbBlockPage.Size = new Size(198, 30);
            this.cbBlockPage.StateCheckedNormal.Border.Color1 = Color.Black;
            this.cbBlockPage.StateCheckedNormal.Border.Color2 = Color.Black;
            this.cbBlockPage.StateCheckedNormal.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateCheckedNormal.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbBlockPage.StateCheckedNormal.Border.Rounding = 5;
            this.cbBlockPage.StateCheckedPressed.Border.Color1 = Color.Black;
            this.cbBlockPage.StateCheckedPressed.Border.Color2 = Color.Black;
            this.cbBlockPage.StateCheckedPressed.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateCheckedPressed.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbBlockPage.StateCheckedPressed.Border.Rounding = 5;
            this.cbBlockPage.StateCheckedTracking.Border.Color1 = Color.Black;
            this.cbBlockPage.StateCheckedTracking.Border.Color2 = Color.Black;
            this.cbBlockPage.StateCheckedTracking.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateCheckedTracking.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbBlockPage.StateCheckedTracking.Border.Rounding = 5;
            this.cbBlockPage.StateCommon.Back.Color1 = Color.White;
            this.cbBlockPage.StateCommon.Back.Color2 = Color.White;
            this.cbBlockPage.StateCommon.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateCommon.Border.Color1 = Color.Black;
            this.cbBlockPage.StateCommon.Border.Color2 = Color.Black;
            this.cbBlockPage.StateCommon.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbBlockPage.StateCommon.Content.ShortText.Color1 = Color.Black;
            this.cbBlockPage.StateCommon.Content.ShortText.Color2 = Color.Black;
            this.cbBlockPage.StateCommon.Content.ShortText.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateCommon.Content.ShortText.Font = new Font("Tahoma", 11.25F);
            this.cbBlockPage.StateDisabled.Back.Color1 = Color.FromArgb(224, 224, 224);
            this.cbBlockPage.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.cbBlockPage.StateDisabled.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateNormal.Back.Color1 = Color.FromArgb(240, 240, 240);
            this.cbBlockPage.StateNormal.Back.Color2 = Color.FromArgb(240, 240, 240);
            this.cbBlockPage.StateNormal.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateNormal.Border.Color1 = Color.Black;
            this.cbBlockPage.StateNormal.Border.Color2 = Color.Black;
            this.cbBlockPage.StateNormal.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateNormal.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbBlockPage.StateNormal.Border.Rounding = 5;
            this.cbBlockPage.StatePressed.Border.Color1 = Color.Black;
            this.cbBlockPage.StatePressed.Border.Color2 = Color.Black;
            this.cbBlockPage.StatePressed.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StatePressed.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbBlockPage.StatePressed.Border.Rounding = 5;
            this.cbBlockPage.StateTracking.Border.Color1 = Color.Black;
            this.cbBlockPage.StateTracking.Border.Color2 = Color.Black;
            this.cbBlockPage.StateTracking.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbBlockPage.StateTracking.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbBlockPage.StateTracking.Border.Rounding = 5;
            this.cbBlockPage.TabIndex = 20;
            this.cbBlockPage.Text = "Страница блокировки";
            this.cbBlockPage.Values.ExtraText = Resources.S100201;
            this.cbBlockPage.Values.Image = null;
            this.cbBlockPage.Values.Text = "Страница блокировки";
            // 
            // cbHosts
            // 
            this.cbHosts.Cursor = Cursors.Hand;
            this.cbHosts.Location = new Point(458, 69);
            this.cbHosts.Name = "cbHosts";
            this.cbHosts.OverrideDefault.Back.Color1 = Color.White;
            this.cbHosts.OverrideDefault.Back.Color2 = Color.White;
            this.cbHosts.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.OverrideDefault.Border.Color1 = Color.Black;
            this.cbHosts.OverrideDefault.Border.Color2 = Color.Black;
            this.cbHosts.OverrideDefault.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbHosts.OverrideDefault.Border.Rounding = 5;
            this.cbHosts.OverrideFocus.Border.Color1 = Color.Black;
            this.cbHosts.OverrideFocus.Border.Color2 = Color.Black;
            this.cbHosts.OverrideFocus.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbHosts.OverrideFocus.Border.Rounding = 5;
            this.cbHosts.PaletteMode = PaletteMode.Office2007Black;
            this.cbHosts.Size = new Size(136, 30);
            this.cbHosts.StateCheckedNormal.Border.Color1 = Color.Black;
            this.cbHosts.StateCheckedNormal.Border.Color2 = Color.Black;
            this.cbHosts.StateCheckedNormal.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateCheckedNormal.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbHosts.StateCheckedNormal.Border.Rounding = 5;
            this.cbHosts.StateCheckedPressed.Border.Color1 = Color.Black;
            this.cbHosts.StateCheckedPressed.Border.Color2 = Color.Black;
            this.cbHosts.StateCheckedPressed.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateCheckedPressed.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbHosts.StateCheckedPressed.Border.Rounding = 5;
            this.cbHosts.StateCheckedTracking.Border.Color1 = Color.Black;
            this.cbHosts.StateCheckedTracking.Border.Color2 = Color.Black;
            this.cbHosts.StateCheckedTracking.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateCheckedTracking.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbHosts.StateCheckedTracking.Border.Rounding = 5;
            this.cbHosts.StateCommon.Back.Color1 = Color.White;
            this.cbHosts.StateCommon.Back.Color2 = Color.White;
            this.cbHosts.StateCommon.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateCommon.Border.Color1 = Color.Black;
            this.cbHosts.StateCommon.Border.Color2 = Color.Black;
            this.cbHosts.StateCommon.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbHosts.StateCommon.Content.ShortText.Color1 = Color.Black;
            this.cbHosts.StateCommon.Content.ShortText.Color2 = Color.Black;
            this.cbHosts.StateCommon.Content.ShortText.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateCommon.Content.ShortText.Font = new Font("Tahoma", 11.25F);
            this.cbHosts.StateDisabled.Back.Color1 = Color.FromArgb(224, 224, 224);
            this.cbHosts.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.cbHosts.StateDisabled.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateNormal.Back.Color1 = Color.FromArgb(240, 240, 240);
            this.cbHosts.StateNormal.Back.Color2 = Color.FromArgb(240, 240, 240);
            this.cbHosts.StateNormal.Back.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateNormal.Border.Color1 = Color.Black;
            this.cbHosts.StateNormal.Border.Color2 = Color.Black;
            this.cbHosts.StateNormal.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateNormal.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbHosts.StateNormal.Border.Rounding = 5;
            this.cbHosts.StatePressed.Border.Color1 = Color.Black;
            this.cbHosts.StatePressed.Border.Color2 = Color.Black;
            this.cbHosts.StatePressed.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StatePressed.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbHosts.StatePressed.Border.Rounding = 5;
            this.cbHosts.StateTracking.Border.Color1 = Color.Black;
            this.cbHosts.StateTracking.Border.Color2 = Color.Black;
            this.cbHosts.StateTracking.Border.ColorStyle = PaletteColorStyle.Solid;
            this.cbHosts.StateTracking.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cbHosts.StateTracking.Border.Rounding = 5;
            this.cbHosts.TabIndex = 21;
            this.cbHosts.Text = "Мои ресурсы";
            this.cbHosts.Values.ExtraText = Resources.S100201;
            this.cbHosts.Values.Image = null;
            this.cbHosts.Values.Text = "Мои ресурсы";
            // 
            // l1
            // 
            this.l1.AutoSize = false;
            this.l1.Location = new Point(667, 44);
            this.l1.Margin = new Padding(0);
            this.l1.Name = "l1";
            this.l1.Size = new Size(284, 48);
            this.l1.StateCommon.ShortText.Color1 = Color.White;
            this.l1.StateCommon.ShortText.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.l1.TabIndex = 10001;
            this.l1.Text = "Внимание! Отключение фильтра открывает\r\nдоступ ко всем сервисам интернета!";
            this.l1.Values.ExtraText = Resources.S100201;
            this.l1.Values.Image = null;
            this.l1.Values.Text = "Внимание! Отключение фильтра открывает\r\nдоступ ко всем сервисам интернета!";
            // 
            // l2
            // 
            this.l2.AutoSize = false;
            this.l2.Location = new Point(681, 14);
            this.l2.Name = "l2";
            this.l2.Size = new Size(114, 32);
            this.l2.StateCommon.ShortText.Color1 = Color.White;
            this.l2.StateCommon.ShortText.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.l2.TabIndex = 21;
            this.l2.Text = "Фильтр:";
            this.l2.Values.ExtraText = Resources.S100201;
            this.l2.Values.Image = null;
            this.l2.Values.Text = "Фильтр:";
            // 
            // be4
            // 
            this.be4.Location = new Point(452, 99);
            this.be4.Name = "be4";
            this.be4.Size = new Size(546, 1);
            this.be4.StateCommon.Color1 = Color.Black;
            this.be4.TabIndex = 6;
            // 
            // be1
            // 
            this.be1.Location = new Point(0, 99);
            this.be1.Name = "be1";
            this.be1.Size = new Size(26, 1);
            this.be1.StateCommon.Color1 = Color.Black;
            this.be1.TabIndex = 5;
            // 
            // be2
            // 
            this.be2.Location = new Point(134, 99);
            this.be2.Name = "be2";
            this.be2.Size = new Size(7, 1);
            this.be2.StateCommon.Color1 = Color.Black;
            this.be2.TabIndex = 4;
            // 
            // be3
            // 
            this.be3.Location = new Point(249, 99);
            this.be3.Name = "be3";
            this.be3.Size = new Size(7, 1);
            this.be3.StateCommon.Color1 = Color.Black;
            this.be3.TabIndex = 3;
            // 
            // beGeneral
            // 
            this.beGeneral.Location = new Point(26, 99);
            this.beGeneral.Name = "beGeneral";
            this.beGeneral.Size = new Size(108, 1);
            this.beGeneral.StateCommon.Color1 = Color.Black;
            this.beGeneral.TabIndex = 2;
            // 
            // beJournal
            // 
            this.beJournal.Location = new Point(141, 99);
            this.beJournal.Name = "beJournal";
            this.beJournal.Size = new Size(108, 1);
            this.beJournal.StateCommon.Color1 = Color.Black;
            this.beJournal.TabIndex = 1;
            // 
            // beBlockPage
            // 
            this.beBlockPage.Location = new Point(256, 99);
            this.beBlockPage.Name = "beBlockPage";
            this.beBlockPage.Size = new Size(196, 1);
            this.beBlockPage.StateCommon.Color1 = Color.Black;
            this.beBlockPage.TabIndex = 0;
            // 
            // pLogo
            // 
            this.pLogo.BackgroundImage = ((Image)(resources.GetObject("pLogo.BackgroundImage")));
            this.pLogo.BackgroundImageLayout = ImageLayout.None;
            this.pLogo.Controls.Add(this.lVersion);
            this.pLogo.Controls.Add(this.lSite);
            this.pLogo.Controls.Add(this.lEmail);
            this.pLogo.Controls.Add(this.l5);
            this.pLogo.Controls.Add(this.l4);
            this.pLogo.Controls.Add(this.fsWork);
            this.pLogo.Controls.Add(this.cbHosts);
            this.pLogo.Controls.Add(this.beBlockPage);
            this.pLogo.Controls.Add(this.beHosts);
            this.pLogo.Controls.Add(this.beJournal);
            this.pLogo.Controls.Add(this.beGeneral);
            this.pLogo.Controls.Add(this.be3);
            this.pLogo.Controls.Add(this.be2);
            this.pLogo.Controls.Add(this.be1);
            this.pLogo.Controls.Add(this.be4);
            this.pLogo.Controls.Add(this.cbBlockPage);
            this.pLogo.Controls.Add(this.cbJournal);
            this.pLogo.Controls.Add(this.cbGeneral);
            this.pLogo.Controls.Add(this.l2);
            this.pLogo.Controls.Add(this.l1);
            this.pLogo.Location = new Point(0, 0);
            this.pLogo.Name = "pLogo";
            this.pLogo.Size = new Size(998, 100);
            this.pLogo.TabIndex = 0;
            // 
            // lVersion
            // 
            this.lVersion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lVersion.Location = new Point(992, 82);
            this.lVersion.Name = "lVersion";
            this.lVersion.OverrideNotVisited.ShortText.Color1 = Color.White;
            this.lVersion.OverrideNotVisited.ShortText.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(204)));
            this.lVersion.Size = new Size(6, 2);
            this.lVersion.StateCommon.ShortText.Color1 = Color.White;
            this.lVersion.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lVersion.TabIndex = 10010;
            this.tt1.SetToolTip(this.lVersion, "Проверить и загрузить обновления");
            this.lVersion.Values.ExtraText = Resources.S100201;
            this.lVersion.Values.Image = null;
            this.lVersion.Values.Text = "";
            this.lVersion.LinkClicked += this.lVersion_LinkClicked;
            // 
            // lSite
            // 
            this.lSite.Location = new Point(421, 18);
            this.lSite.Name = "lSite";
            this.lSite.OverrideNotVisited.ShortText.Color1 = Color.White;
            this.lSite.OverrideNotVisited.ShortText.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(204)));
            this.lSite.Size = new Size(98, 17);
            this.lSite.StateCommon.ShortText.Color1 = Color.White;
            this.lSite.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lSite.TabIndex = 10009;
            this.lSite.Text = "www.filter-vendor.example";
            this.lSite.Values.ExtraText = Resources.S100201;
            this.lSite.Values.Image = null;
            this.lSite.Values.Text = "www.filter-vendor.example";
            this.lSite.LinkClicked += this.lSite_LinkClicked;
            // 
            // lEmail
            // 
            this.lEmail.Location = new Point(421, 35);
            this.lEmail.Name = "lEmail";
            this.lEmail.OverrideNotVisited.ShortText.Color1 = Color.White;
            this.lEmail.OverrideNotVisited.ShortText.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(204)));
            this.lEmail.Size = new Size(98, 17);
            this.lEmail.StateCommon.ShortText.Color1 = Color.White;
            this.lEmail.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lEmail.TabIndex = 10008;
            this.lEmail.Text = "info@filter-vendor.example";
            this.lEmail.Values.ExtraText = Resources.S100201;
            this.lEmail.Values.Image = null;
            this.lEmail.Values.Text = "info@filter-vendor.example";
            this.lEmail.LinkClicked += this.lEmail_LinkClicked;
            // 
            // l5
            // 
            this.l5.Location = new Point(366, 18);
            this.l5.Name = "l5";
            this.l5.Size = new Size(60, 17);
            this.l5.StateCommon.ShortText.Color1 = Color.White;
            this.l5.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.l5.TabIndex = 10007;
            this.l5.Text = "Веб-сайт:";
            this.l5.Values.ExtraText = Resources.S100201;
            this.l5.Values.Image = null;
            this.l5.Values.Text = "Веб-сайт:";
            // 
            // l4
            // 
            this.l4.Location = new Point(366, 35);
            this.l4.Name = "l4";
            this.l4.Size = new Size(45, 17);
            this.l4.StateCommon.ShortText.Color1 = Color.White;
            this.l4.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.l4.TabIndex = 10006;
            this.l4.Text = "E-mail:";
            this.l4.Values.ExtraText = Resources.S100201;
            this.l4.Values.Image = null;
            this.l4.Values.Text = "E-mail:";
            // 
            // fsWork
            // 
            this.fsWork.AutoSize = true;
            this.fsWork.BackColor = Color.Transparent;
            this.fsWork.ButtonOffText = "Откл.";
            this.fsWork.ButtonOnText = "Вкл.";
            this.fsWork.ButtonsWidth = 55;
            this.fsWork.Location = new Point(755, 18);
            this.fsWork.Margin = new Padding(4);
            this.fsWork.Name = "fsWork";
            this.fsWork.Size = new Size(114, 30);
            this.fsWork.State = SwitchState.On;
            this.fsWork.TabIndex = 10003;
            this.fsWork.OnCheckedChanged += this.fsWork_OnCheckedChanged;
            // 
            // beHosts
            // 
            this.beHosts.Location = new Point(459, 99);
            this.beHosts.Name = "beHosts";
            this.beHosts.Size = new Size(134, 1);
            this.beHosts.StateCommon.Color1 = Color.Black;
            this.beHosts.TabIndex = 10004;
            // 
            // ni
            // 
            this.ni.Visible = true;
            this.ni.MouseClick += this.ni_MouseClick;
            this.ni.MouseDoubleClick += this.ni_MouseClick;
            // 
            // Main
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(998, 688);
            this.Controls.Add(this.pLogo);
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DraroVia - Персональный клиент фильтрации";
            this.VisibleChanged += this.Main_VisibleChanged;
            this.FormClosing += this.Main_FormClosing;
            this.HelpRequested += this.Main_HelpRequested;
            this.pContent.ResumeLayout(false);
            this.pLogo.ResumeLayout(false);
            this.pLogo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Nested types: delegates

        /// <summary>
        /// Delegate signatures for the Invoke calls above; each matches the method it wraps.
        /// </summary>
        private delegate void ActivateFormHandler();

        private delegate void CheckUpdateStateHandler(UpdateInfo Update, UpdateState State, bool OnlyReshown);

        private delegate void CloseFormHandler();

        private delegate void FilterStatusChangedHandler();

        /// <summary>
        /// The only delegate with a return value, which AllowResourcePopup unboxes from Invoke.
        /// </summary>
        private delegate bool OpenAllowResourcePopup();

        private delegate void OpenPopupUiHandler();

        private delegate void UpdateProgressChangedHandler(UpdateInfo Update, int DownloadedBytes, int FileSize);

        private delegate void UpdateTrayIconHandler();

        private delegate void UpdatesNotFoundHandler();

        #endregion
    }
}
