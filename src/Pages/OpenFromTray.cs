/*
 * Password gate that must be passed before App.MainForm is shown again. Above the prompt it lists
 * which filter categories in db.AppData are on and which are off. BindFilterSettings builds that
 * list as labels inside pLabels, then sizes pLabels to fit, moves the password panel below it and
 * sets the form height. It runs in the constructor and again whenever the form becomes visible, so
 * the list reflects changes made while the form was hidden. Closing is turned into hiding except
 * at Windows shutdown, so one instance is reused across shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using Fence.Engine;
using db = Fence.Engine.db;
using Fence.Engine.Entities;

namespace Fence.Pages
{
    public partial class OpenFromTray : Controls.PopupForm
    {
        #region * Constants ---------------------------------------------

        /// <summary>
        /// Vertical gap in pixels between a row and the row above it; each row's top is the
        /// previous label's Bottom plus this.
        /// </summary>
        private const Int32 LABEL_ITEM_Y_OFFSET = 4;
        /// <summary>
        /// Shifts each description label 4 pixels left of its title's right edge, so the grey text
        /// sits close after the title instead of after its padding.
        /// </summary>
        private const Int32 LABEL_DESC_X_OFFSET = -4;

        /// <summary>
        /// Fixed height of every description label. Those labels have AutoSize turned off, so their
        /// width and this height are set explicitly.
        /// </summary>
        private const int LABEL_HEIGHT = 28;

        #endregion

        #region Constructing ---------------------------------------------

        public OpenFromTray()
        {
            // Must run before BindFilterSettings, which reads pLabels and pControl and assumes
            // they already exist.
            InitializeComponent();

            this.BindFilterSettings();
        }

        #endregion

        #region * Support methods --------------------------------------------------

        protected void BindFilterSettings()
        {
            // Clearing first keeps repeated calls from stacking a second copy of the rows under
            // the first. The form calls this on every show as well as in the constructor. The old
            // rows are disposed, and then the fonts they share.
            List<Font> oldFonts = new List<Font>();
            // Walks backwards because disposing a child can remove it from pLabels.Controls, which
            // would shift the indexes of a forward loop. The cast assumes every child is a
            // KryptonLabel, which holds only for what this method adds.
            for (int i = pLabels.Controls.Count - 1; i >= 0; i--)
            {
                oldFonts.Add(((KryptonLabel)pLabels.Controls[i]).StateCommon.ShortText.Font);
                pLabels.Controls[i].Dispose();
            }
            oldFonts.ForEach(f => f.Dispose());
            pLabels.Controls.Clear();
            Font fh = new Font("Tahoma", 12F);
            Font ft = new Font("Tahoma", 11F);
            bool addedContent = false;

            // First header, shown above the rows of enabled categories; it is removed again
            // further down if no such row follows.
            KryptonLabel l = new KryptonLabel();
            l.Text = Fence.Properties.Resources.S100701;
            l.Location = new System.Drawing.Point(0, 0);
            l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(238, 50, 35);
            l.StateCommon.ShortText.Font = fh;

            // lTemp always holds the most recently added label; every next row is positioned
            // relative to it, so the order of the blocks below is the on-screen order.
            KryptonLabel lTemp = l;
            this.pLabels.Controls.Add(l);

            // Each enabled category adds two labels on one row: a black title on the left, and a
            // grey fixed-size description to its right that starts at the title's Right and fills
            // the rest of pLabels' width.
            if (db.AppData.DirtySexRoot.IsChecked)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = db.AppData.DirtySexRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                l.Text = Fence.Properties.Resources.S100702;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                addedContent = true;
            }

            if (db.AppData.SocialRoot.IsChecked)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = db.AppData.SocialRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                l.Text = Fence.Properties.Resources.S100702;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                addedContent = true;
            }

            // This row lists every checked child, not a fixed text. A category with both checked
            // and unchecked children appears in this section and again in the disabled section
            // below.
            if (db.AppData.MessagingRoot.HaveCheckedKids)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = Fence.Properties.Resources.S100705 + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Text = string.Empty;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;

                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                // Builds a comma-separated list of checked children in Kids order. For example,
                // children A (checked), B (unchecked) and C (checked) give "A, C". An empty Text
                // means no title has been added yet, so no separator is needed.
                foreach (SwitchItemInfo item in db.AppData.MessagingRoot.Kids)
                {
                    if (item.IsChecked)
                    {
                        if (string.IsNullOrEmpty(l.Text))
                        {
                            l.Text = item.Title;
                        }
                        else
                        {
                            l.Text = l.Text + ", " + item.Title;
                        }
                    }
                }

                lTemp = l;
                this.pLabels.Controls.Add(l);

                addedContent = true;
            }

            if (db.AppData.FileExchangingRoot.IsChecked)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = db.AppData.FileExchangingRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                l.Text = Fence.Properties.Resources.S100703;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;


                lTemp = l;
                this.pLabels.Controls.Add(l);

                addedContent = true;
            }

            // Same pattern as the messaging row: the title comes from DownloadFilesRoot and the
            // description lists its checked children.
            if (db.AppData.DownloadFilesRoot.HaveCheckedKids)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = db.AppData.DownloadFilesRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;
                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Text = string.Empty;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;

                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;

                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;

                foreach (SwitchItemInfo item in db.AppData.DownloadFilesRoot.Kids)
                {
                    if (item.IsChecked)
                    {
                        if (string.IsNullOrEmpty(l.Text))
                        {
                            l.Text = item.Title;
                        }
                        else
                        {
                            l.Text = l.Text + ", " + item.Title;
                        }
                    }
                }

                lTemp = l;
                this.pLabels.Controls.Add(l);

                addedContent = true;
            }

            // With no enabled category, only the first header is in pLabels, at index 0. It is
            // removed, and lTemp is nulled so the second header moves up to y = 0.
            if (!addedContent)
            {
                this.pLabels.Controls.RemoveAt(0);
                lTemp = null;
            }

            // Second header, in green, starting the list of categories that are not enabled. It
            // gets a 10-pixel gap instead of the usual 4 when it follows other rows.
            l = new KryptonLabel();
            l.Text = Fence.Properties.Resources.S100700;
            l.Location = new System.Drawing.Point(0, lTemp == null ? 0 : lTemp.Bottom + 10);
            l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(146, 181, 48);
            l.StateCommon.ShortText.Font = fh;

            lTemp = l;
            this.pLabels.Controls.Add(l);

            l = new KryptonLabel();
            l.Text = Fence.Properties.Resources.S100704;
            l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
            l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            l.StateCommon.ShortText.Font = ft;

            lTemp = l;
            this.pLabels.Controls.Add(l);

            // The blocks below mirror the ones above with the condition inverted, so each category
            // appears in exactly one of the two sections, except for the child-list rows.
            if (!db.AppData.DirtySexRoot.IsChecked)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = db.AppData.DirtySexRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                l.Text = Fence.Properties.Resources.S100702;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);
            }

            if (!db.AppData.SocialRoot.IsChecked)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = db.AppData.SocialRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                l.Text = Fence.Properties.Resources.S100702;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);
            }

            // Lists unchecked children, joined the same way as the checked list above.
            if (db.AppData.MessagingRoot.HaveUncheckedKids)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = Fence.Properties.Resources.S100705 + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Text = string.Empty;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;

                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;

                foreach (SwitchItemInfo item in db.AppData.MessagingRoot.Kids)
                {
                    if (!item.IsChecked)
                    {
                        if (string.IsNullOrEmpty(l.Text))
                        {
                            l.Text = item.Title;
                        }
                        else
                        {
                            l.Text = l.Text + ", " + item.Title;
                        }
                    }
                }

                lTemp = l;
                this.pLabels.Controls.Add(l);
            }

            if (!db.AppData.FileExchangingRoot.IsChecked)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = db.AppData.FileExchangingRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                l.Text = Fence.Properties.Resources.S100703;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);
            }

            if (db.AppData.DownloadFilesRoot.HaveUncheckedKids)
            {
                l = new KryptonLabel();
                l.Location = new System.Drawing.Point(0, lTemp.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = db.AppData.DownloadFilesRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
                l.StateCommon.ShortText.Font = ft;

                lTemp = l;
                this.pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Text = string.Empty;
                l.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = ft;

                l.Location = new System.Drawing.Point(lTemp.Right + LABEL_DESC_X_OFFSET, lTemp.Top);
                l.AutoSize = false;
                l.Width = this.pLabels.Width - lTemp.Right;
                l.Height = LABEL_HEIGHT;

                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;

                foreach (SwitchItemInfo item in db.AppData.DownloadFilesRoot.Kids)
                {
                    if (!item.IsChecked)
                    {
                        if (string.IsNullOrEmpty(l.Text))
                        {
                            l.Text = item.Title;
                        }
                        else
                        {
                            l.Text = l.Text + ", " + item.Title;
                        }
                    }
                }

                lTemp = l;
                this.pLabels.Controls.Add(l);
            }

            // Fits pLabels to its content. The last description label is 28 pixels high, so the
            // panel ends at that label's bottom.
            this.pLabels.Height = lTemp.Bottom;

            // Moves the password panel 15 pixels under the list, then sizes the form 5 pixels past
            // it. For example, if lTemp.Bottom is 200 and pLabels.Top is 77, then pControl.Top is
            // 292 and, with pControl's height of 73, the form height becomes 370.
            this.pControl.Top = this.pLabels.Bottom + 15;

            this.Height = this.pControl.Bottom + 5;
        }

        #endregion

        #region * Event handlers ---------------------------------------------

        private void bRun_Click(object sender, EventArgs e)
        {
            Boolean gotProblem = false;

            // Reset current error and change the error anchor
            this.ep.Clear();
            // Keeps the error icon 3 pixels to the right of the password box. The red label above
            // the box shows the same message as text.
            this.ep.SetIconPadding(this.tPassword, 3);
            this.lWrongPassword.Text = string.Empty;

            // An empty box is reported separately, so IsPasswordRight is only called with some
            // text.
            if (string.IsNullOrEmpty(this.tPassword.Text))
            {
                this.lWrongPassword.Text = Fence.Properties.Resources.S100400;
                this.ep.SetError(this.tPassword, Fence.Properties.Resources.S100400);
                gotProblem = true;
            }
            else if (!db.AppData.IsPasswordRight(this.tPassword.Text))
            {
                this.lWrongPassword.Text = Fence.Properties.Resources.S100407;
                this.ep.SetError(this.tPassword, Fence.Properties.Resources.S100407);
                gotProblem = true;
            }

            if (gotProblem)
            {
                return;
            }

            // After a correct password, the main form is shown and focused before this form hides
            // itself.
            App.MainForm.Show();
            App.MainForm.Focus();

            // Close is intercepted by OpenFromTray_FormClosing and becomes Hide, so the instance
            // survives. Clearing the text afterwards means the next show starts with an empty box.
            this.Close();

            this.tPassword.Text = string.Empty;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            // Also reached by pressing Escape, since the designer sets this button as the form's
            // CancelButton. Like every Close here, it only hides the form.
            this.Close();
        }

        private void linkRestorePassword_LinkClicked(object sender, EventArgs e)
        {
            // ShowDialog blocks until RestorePassword closes. A form shown modally is not disposed
            // when it closes, so Dispose is called explicitly.
            RestorePassword f = new RestorePassword();
            f.ShowDialog();
            f.Dispose();
        }

        private void OpenFromTray_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Don't close unless Windows is shutting down, just send it to the tray
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                this.Hide();
                // Cancelling keeps the form and its controls alive for the next show. At Windows
                // shutdown the close goes ahead so it does not hold up the session ending.
                e.Cancel = true;
            }
        }

        private void OpenFromTray_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the form is hidden; only a show triggers the refresh.
            if (this.Visible)
            {
                this.tPassword.Focus();
                // Rebuilds the list from the current db.AppData state and resizes the form, since
                // settings may have changed while the form was hidden.
                this.BindFilterSettings();
            }
        }

        #endregion


    }
}
