/*
 * Shows the filter categories stored in db.AppData as switches and writes the user's changes back
 * through CheckWithKids. UpdateSwitches copies stored states onto the switches while _IsUpdate is
 * raised, so the change handlers skip those programmatic assignments. Each list link opens a modal
 * SwitchSet dialog and then calls UpdateSwitches again to reload all switches. Time-table edits in
 * ttSimple are written cell by cell into FilterTimeTable, and ttt.UpdateTip is called after every
 * change. Three public methods rearrange the tab for the guide steps and for normal use.
 */
using System;
using System.Windows.Forms;
using Fence.Engine;
using db = Fence.Engine.db;
using Fence.Engine.Entities;
using Fence.Pages;

namespace Fence.Controls
{
    /// <summary>
    /// Вкладка "Фильтр"
    /// </summary>
    public partial class FilterTab : UserControl
    {
        /// <summary>
        /// True only while UpdateSwitches assigns stored states, so the switch handlers do not
        /// treat those assignments as user input and push them back through CheckWithKids.
        /// </summary>
        bool _IsUpdate;

        public FilterTab()
        {
            // Must run first, because every switch, link and table used below is created there.
            InitializeComponent();

            UpdateSwitches();

            // A category with no child entries has nothing to switch, so its switch and its list
            // link are disabled. SetNoMasterMode and SetMasterModeFilters enable the chat and
            // download controls again only when their lists have entries.
            if (db.AppData.MessagingRoot.Kids.Count == 0)
            {
                fsOnlineChat.Enabled = false;
                linkOnlineChat.Enabled = false;
            }

            if (db.AppData.DownloadFilesRoot.Kids.Count == 0)
            {
                fsFiles.Enabled = false;
                linkFiles.Enabled = false;
            }

            if (db.AppData.OtherRoot.Kids.Count == 0)
            {
                fsOther.Enabled = false;
                linkOther.Enabled = false;
            }

            gTip1.TipText = Properties.Resources.S101300;
            gTip2.TipText = Properties.Resources.S101301;

            // The simple grid is filled from the stored time table before ttt is refreshed, so the
            // tip describes what the grid shows.
            ttSimple.FillTable(db.AppData.FilterTimeTable.GetSimpleTimeTable());
            ttt.UpdateTip();
        }

        private void UpdateSwitches()
        {
            // Raised before the first switch assignment and lowered after the last one. Each
            // handler that fires in between sees it and returns without writing.
            _IsUpdate = true;
            fsDirtySex.State = db.AppData.DirtySexRoot.State;
            fsSocialNets.State = db.AppData.SocialRoot.State;
            fsOnlineChat.State = db.AppData.MessagingRoot.State;
            fsFileNets.State = db.AppData.FileExchangingRoot.State;

            fsSwear.State = db.AppData.SwearRoot.State;
            
            fsGames.State = db.AppData.GamesRoot.State;
            fsFiles.State = db.AppData.DownloadFilesRoot.State;
            fsOther.State = db.AppData.OtherRoot.State;

            // The checkbox handler does not check _IsUpdate, so this assignment may fire it. It
            // then writes the same value back to ConcealMode.
            cbConcealMode.Checked = db.AppData.ConcealMode;

            _IsUpdate = false;
        }

        private void linkTimeTableSample_LinkClicked(object sender, EventArgs e)
        {
            TimeTableSample tts = new TimeTableSample();
            tts.ShowDialog();
            tts.Dispose();
        }

        private void ttSimple_OnTimeTableChanged(object sender, TimeTableEventArgs e)
        {
            // Only the cells reported as changed are stored, one SetSimpleCell call each. The tip
            // is rebuilt once, after all of them.
            foreach(var c in e.ChangedCells)
                db.AppData.FilterTimeTable.SetSimpleCell(c);
            ttt.UpdateTip();
        }

        private void linkSetTimeTable_LinkClicked(object sender, EventArgs e)
        {
            // The dialog works on the stored time table itself. After it closes, the grid and tip
            // are re-read from FilterTimeTable so they show whatever the dialog left there.
            ChooseTimeTable ctt = new ChooseTimeTable();
            ctt.ShowDialog();
            ctt.Dispose();
            ttSimple.FillTable(db.AppData.FilterTimeTable.GetSimpleTimeTable());
            ttt.UpdateTip();
        }

        private void fsDirtySex_OnCheckedChanged(object sender, EventArgs e)
        {
            // Unset is ignored here. On calls CheckWithKids(true) and Off calls
            // CheckWithKids(false), applying the state to the root and all its children.
            if(!_IsUpdate && fsDirtySex.State != SwitchState.Unset)
                db.AppData.DirtySexRoot.CheckWithKids(fsDirtySex.State == SwitchState.On);
        }

        private void fsSocialNets_OnCheckedChanged(object sender, EventArgs e)
        {
            if(!_IsUpdate && fsSocialNets.State != SwitchState.Unset)
                db.AppData.SocialRoot.CheckWithKids(fsSocialNets.State == SwitchState.On);
        }

        private void fsOnlineChat_OnCheckedChanged(object sender, EventArgs e)
        {
            if(!_IsUpdate && fsOnlineChat.State != SwitchState.Unset)
                db.AppData.MessagingRoot.CheckWithKids(fsOnlineChat.State == SwitchState.On);
        }

        private void fsFileNets_OnCheckedChanged(object sender, EventArgs e)
        {
            if(!_IsUpdate && fsFileNets.State != SwitchState.Unset)
                db.AppData.FileExchangingRoot.CheckWithKids(fsFileNets.State == SwitchState.On);
        }

        private void fsSwear_OnCheckedChanged(object sender, EventArgs e)
        {
            if (!_IsUpdate && fsSwear.State != SwitchState.Unset)
            {
                // One switch drives two roots, both set to the same value. UpdateSwitches reads
                // back only SwearRoot, so AlbanianRoot's state is never shown on its own.
                db.AppData.SwearRoot.CheckWithKids(fsSwear.State == SwitchState.On);
                db.AppData.AlbanianRoot.CheckWithKids(fsSwear.State == SwitchState.On);
            }
        }        

        private void fsFiles_OnCheckedChanged(object sender, EventArgs e)
        {
            if(!_IsUpdate && fsFiles.State != SwitchState.Unset)
                db.AppData.DownloadFilesRoot.CheckWithKids(fsFiles.State == SwitchState.On);
        }

        private void fsGames_OnCheckedChanged(object sender, EventArgs e)
        {
            if (!_IsUpdate && fsGames.State != SwitchState.Unset)
            {
                // Like the swear switch, this sets GamesRoot and CasinoRoot together, but only
                // GamesRoot is read back when switches are refreshed.
                db.AppData.GamesRoot.CheckWithKids(fsGames.State == SwitchState.On);
                db.AppData.CasinoRoot.CheckWithKids(fsGames.State == SwitchState.On);
            }
        }        

        private void fsOther_OnCheckedChanged(object sender, EventArgs e)
        {
            if(!_IsUpdate && fsOther.State != SwitchState.Unset)
                db.AppData.OtherRoot.CheckWithKids(fsOther.State == SwitchState.On);
        }

        private void linkOnlineChat_LinkClicked(object sender, EventArgs e)
        {
            // The dialog edits the children of one root. Afterwards every switch is reloaded,
            // because the root's combined state may now differ from what the switch shows.
            SwitchSet ss = new SwitchSet(db.AppData.MessagingRoot);
            ss.ShowDialog();
            ss.Dispose();
            UpdateSwitches();
        }

        private void linkOther_LinkClicked(object sender, EventArgs e)
        {
            SwitchSet ss = new SwitchSet(db.AppData.OtherRoot);
            ss.ShowDialog();
            ss.Dispose();
            UpdateSwitches();
        }

        private void linkFiles_LinkClicked(object sender, EventArgs e)
        {
            SwitchSet ss = new SwitchSet(db.AppData.DownloadFilesRoot);
            ss.ShowDialog();
            ss.Dispose();
            UpdateSwitches();
        }

        private void FilterTab_VisibleChanged(object sender, EventArgs e)
        {
            // Checked each time the tab's visibility changes, so a change to GuideModeEnabled
            // shows up only at the next show or hide.
            if (db.AppData.GuideModeEnabled)
                uControl.Visible = false;
            else
                uControl.Visible = true;
        }

        private void cbConcealMode_CheckedChanged(object sender, EventArgs e)
        {
            db.AppData.ConcealMode = cbConcealMode.Checked;
        }

        // Прилипалы мастера

        public void SetNoMasterMode()
        {
            // Restores the normal layout. Chat and download controls are enabled only when their
            // lists have entries. fsOther's Enabled is never touched by any mode method, so it
            // keeps the value set in the constructor.
            l1.Enabled = l2.Enabled = l3.Enabled = l4.Enabled = l5.Enabled = l6.Enabled = l7.Enabled = l8.Enabled = l9.Enabled = l10.Enabled = l11.Enabled = l12.Enabled = l13.Enabled = true;
            l14.Visible = l15.Visible = l16.Visible = l17.Visible = true;
            fsDirtySex.Enabled = fsSocialNets.Enabled = fsSwear.Enabled = fsGames.Enabled = true;
            fsFileNets.Visible = fsOther.Visible = true;
            linkOther.Visible = true;
            fsOnlineChat.Enabled = linkOnlineChat.Enabled = db.AppData.MessagingRoot.Kids.Count > 0;
            fsFiles.Enabled = linkFiles.Enabled = db.AppData.DownloadFilesRoot.Kids.Count > 0;
            pTimeTable.Visible = true;
            gTip1.Visible = false;
            gTip2.Visible = false;
            l18.Visible = true;
            cbConcealMode.Visible = true;
        }

        /// <summary>
        /// Same control states as normal mode, except the time-table panel and the concealed-mode
        /// controls are hidden and gTip1 is shown.
        /// </summary>
        public void SetMasterModeFilters()
        {
            l1.Enabled = l2.Enabled = l3.Enabled = l4.Enabled = l5.Enabled = l6.Enabled = l7.Enabled = l8.Enabled = l9.Enabled = l10.Enabled = l11.Enabled = l12.Enabled = l13.Enabled = true;
            l14.Visible = l15.Visible = l16.Visible = l17.Visible = true;
            fsDirtySex.Enabled = fsSocialNets.Enabled = fsSwear.Enabled = fsGames.Enabled = true;
            fsFileNets.Visible = fsOther.Visible = true;
            linkOther.Visible = true;
            fsOnlineChat.Enabled = linkOnlineChat.Enabled = db.AppData.MessagingRoot.Kids.Count > 0;
            fsFiles.Enabled = linkFiles.Enabled = db.AppData.DownloadFilesRoot.Kids.Count > 0;
            pTimeTable.Visible = false;
            gTip1.Visible = true;
            gTip2.Visible = false;
            l18.Visible = false;
            cbConcealMode.Visible = false;    
        }

        /// <summary>
        /// Every category control is disabled or hidden so that only the time-table panel and gTip2
        /// stay active. Calling SetNoMasterMode or SetMasterModeFilters later re-enables them,
        /// again checking the list counts.
        /// </summary>
        public void SetMasterModeTimeTable()
        {
            l1.Enabled = l2.Enabled = l3.Enabled = l4.Enabled = l5.Enabled = l6.Enabled = l7.Enabled = l8.Enabled = l9.Enabled = l10.Enabled = l11.Enabled = l12.Enabled = l13.Enabled = false;
            l14.Visible = l15.Visible = l16.Visible = l17.Visible = false;
            fsDirtySex.Enabled = fsSocialNets.Enabled = fsOnlineChat.Enabled = fsSwear.Enabled = fsGames.Enabled = fsFiles.Enabled = false;
            fsFileNets.Visible = fsOther.Visible = false;
            linkOther.Visible = false;
            linkOnlineChat.Enabled = linkFiles.Enabled = false;
            pTimeTable.Visible = true;
            gTip1.Visible = false;
            gTip2.Visible = true;
            l18.Visible = false;
            cbConcealMode.Visible = false;  
        }
    }
}
