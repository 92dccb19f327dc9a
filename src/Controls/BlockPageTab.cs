/*
 * A settings tab for the text shown on the filter's block page and for a participation flag, both
 * held in AppData. Edits to the text are copied into AppData at once and also shown in a preview
 * label, but they are only saved when the Save button is pressed. The layout is rearranged for
 * guide mode each time the tab loads or changes visibility.
 */
using System;
using System.Windows.Forms;
using Fence.Engine.db;
using Fence.Engine;
using Fence.Pages;
using System.Diagnostics;
using System.IO;

namespace Fence.Controls
{
    public partial class BlockPageTab : UserControl
    {

        /// <summary>
        /// True only while the constructor fills the controls, so loading stored text neither
        /// writes it back nor enables Save.
        /// </summary>
        bool _IsUpdate;
        public BlockPageTab()
        {
            _IsUpdate = true;
            InitializeComponent();
            this.gTip1.TipText = Properties.Resources.S101302;
            this.tText.Text = AppData.BlockPageText;
            this.cbWannaGift.Checked = AppData.WannaGift;
            _IsUpdate = false;
        }

        private void tText_TextChanged(object sender, EventArgs e)
        {
            if (!_IsUpdate)
            {
                AppData.BlockPageText = tText.Text;
                bSaveText.Enabled = true;
            }

            // The preview updates even during loading, so it shows the stored text from the start.
            lSampleText.Text = this.tText.Text;
        }

        private void bSaveText_Click(object sender, EventArgs e)
        {
            AppData.SaveBlockPageText();
            // Save stays disabled until the next user edit re-enables it.
            bSaveText.Enabled = false;
        }

        private void pbHelp_Click(object sender, EventArgs e)
        {
            if (!File.Exists(App.AppPath + App.HELP_FILENAME))
            {
                MessageForm.Show(Properties.Resources.S200300, Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
                return;
            }

            Process prc = new Process();
            prc.StartInfo.FileName = App.AppPath + App.HELP_FILENAME;
            prc.Start();
        }

        /// <summary>
        /// The designer attaches this to both Load and VisibleChanged.
        /// </summary>
        private void BlockPageTab_VisibleChanged(object sender, EventArgs e)
        {
            if (AppData.GuideModeEnabled)
            {
                uControl.Visible = false;
                gTip1.Visible = true;
                // In guide mode the content panel moves down below the tip strip so the strip does
                // not cover it.
                pContent.Top = gTip1.Bottom;
            }
            else
            {
                uControl.Visible = true;
                gTip1.Visible = false;
                pContent.Top = 0;
            }
        }

        private void cbWannaGift_CheckedChanged(object sender, EventArgs e)
        {
            // This is not guarded by _IsUpdate, so the constructor's initial assignment can fire
            // it, which writes back the same value.
            AppData.WannaGift = cbWannaGift.Checked;
        }

    }
}
