/*
 * Asks for the filter password before removal and reports the outcome to another process through
 * two named global events that it opens but does not create. A right password sets the OK event
 * and marks the dialog OK; the cancel button, the close button and any other close without OK set
 * the cancel event, the last through the FormClosing handler.
 */
using System;
using System.Windows.Forms;
using Fence.Engine.db;
using System.Threading;
using Fence.Controls;

namespace Fence.Pages
{
    public partial class RemovePassword : FenceForm
    {
        /// <summary>
        /// The Global\ prefix puts these events in the machine-wide kernel namespace, so the names
        /// must match exactly those used by the process that creates them.
        /// </summary>
        public const string EVENT_OK = @"Global\E93AC9B6-7E8A-434b-A560-71B0BAE81A63";
        public const string EVENT_CANCEL = @"Global\817A6FC0-0235-4471-A873-509EB650DD38";

        public RemovePassword()
        {
            InitializeComponent();

            // StartPosition is Manual, so this placement is kept: a 1920-wide working area and a
            // 358-wide form give Left 781.
            Left = (Screen.PrimaryScreen.WorkingArea.Width - Width) / 2;
            Top = (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;
        }

        protected override void ButtonCloseClick()
        {
            bClose_Click(this, EventArgs.Empty);
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            bool bIsError = false;
            ep.Clear();
            ep.SetIconPadding(tPassword, 3);

            lWrongPassword.Text = string.Empty;

            // Emptiness is checked first so the password check only runs on typed text; either
            // failure writes its message both to the label and to the error icon and leaves the
            // form open.
            if (string.IsNullOrEmpty(tPassword.Text))
            {
                lWrongPassword.Text = Properties.Resources.S100400;
                ep.SetError(tPassword, Properties.Resources.S100400);
                bIsError = true;
            }
            else if (!AppData.IsPasswordRight(tPassword.Text))
            {
                lWrongPassword.Text = Properties.Resources.S100407;
                ep.SetError(tPassword, Properties.Resources.S100407);
                bIsError = true;
            }

            if (bIsError)
                return;

            // OpenExisting throws when no process has created the event; then DialogResult is
            // never set to OK, so the Close below signals cancel instead.
            try
            {
                EventWaitHandle handle = EventWaitHandle.OpenExisting(EVENT_OK);
                handle.Set();
                handle.Close();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageForm.Show(ex.Message, Properties.Resources.S200000, MessageFormIcon.Error);
            }

            // EVENT_OK is set before Close. Close then raises FormClosing, which sets EVENT_CANCEL
            // only when EVENT_OK was not set.
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            try
            {
                EventWaitHandle handle = EventWaitHandle.OpenExisting(EVENT_CANCEL);
                handle.Set();
                handle.Close();
            }
            catch (Exception ex)
            {
                MessageForm.Show(ex.Message, Properties.Resources.S200000, MessageFormIcon.Error);
            }

            Close();
        }

        /// <summary>
        /// Signals cancel on every way of closing but a right password, so the uninstaller is
        /// always released. Errors here are ignored.
        /// </summary>
        private void RemovePassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                return;
            try
            {
                EventWaitHandle handle = EventWaitHandle.OpenExisting(EVENT_CANCEL);
                handle.Set();
                handle.Close();
            }
            catch (Exception)
            {
            }
        }

        private void linkRestorePassword_LinkClicked(object sender, EventArgs e)
        {
            RestorePassword frmRestorePassword = new RestorePassword();
            frmRestorePassword.TopMost = true;
            frmRestorePassword.ShowDialog();
            frmRestorePassword.Dispose();
        }
    }
}
