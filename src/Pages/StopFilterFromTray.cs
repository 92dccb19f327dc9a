/*
 * Shows a popup where the user pauses the filter for a chosen period after entering the correct
 * password. The OK handler checks the password, maps the checked radio button to a
 * StopFilterVariant, hides the form, passes the variant to AppData.StopFilter and resets it to
 * None. Closing only hides the form, except on Windows shutdown, so one instance can be shown
 * again.
 */
using System;
using System.Windows.Forms;

namespace Fence.Pages
{
	public partial class StopFilterFromTray : Fence.Controls.PopupForm
	{
        #region Properies
        /// <summary>
        /// Set only inside the OK handler, which resets it to None after StopFilter.
        /// </summary>
        protected Engine.Entities.StopFilterVariant m_ChoosedVariant;

        public virtual Engine.Entities.StopFilterVariant ChoosedVariant
        {
            get { return m_ChoosedVariant; }
        }
        #endregion

		public StopFilterFromTray()
		{
			InitializeComponent();
            m_ChoosedVariant = Fence.Engine.Entities.StopFilterVariant.None;
        }

        private void bStopFilter_Click(object sender, EventArgs e)
        {
            Boolean errors = false;
            ep.Clear();
            ep.SetIconPadding(tPassword, 3);
            lWrongPassword.Text = String.Empty;
            //войдем за ручку с пароликом
            if (String.IsNullOrEmpty(tPassword.Text))
            {
                lWrongPassword.Text = Fence.Properties.Resources.S100400;
                ep.SetError(tPassword, Fence.Properties.Resources.S100400);
                errors = true;
            }
            else if (!Engine.db.AppData.IsPasswordRight(tPassword.Text))
            { 
                    lWrongPassword.Text = Fence.Properties.Resources.S100407;
                    ep.SetError(tPassword, Fence.Properties.Resources.S100407);
                    errors = true;
            }

            // Either failed check leaves the form open, with the message in the label and beside
            // the box.
            if (errors) return;

            // If no button is checked, the variant stays None. rb30min starts checked.
            if (rbReload.Checked)
            {
                m_ChoosedVariant = Fence.Engine.Entities.StopFilterVariant.Shutdown;
            }
            else if (rb30min.Checked)
            {
                m_ChoosedVariant = Fence.Engine.Entities.StopFilterVariant.M30;
            }
            else if (rb1h.Checked)
            {
                m_ChoosedVariant = Fence.Engine.Entities.StopFilterVariant.H1;
            }
            
            
            // FormClosing cancels this close and only hides the form, so the steps below still
            // run.
            Close();

            // Cleared so the next showing asks for the password again.
            tPassword.Text = String.Empty;

            Fence.Engine.db.AppData.StopFilter(m_ChoosedVariant);

            m_ChoosedVariant = Fence.Engine.Entities.StopFilterVariant.None;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void linkRestorePassword_LinkClicked(object sender, EventArgs e)
        {
            RestorePassword frm = new RestorePassword();
            frm.ShowDialog(); //напомним пароль
            // ShowDialog does not dispose the form, so it is disposed here.
            frm.Dispose();

        }

        private void StopFilterFromTray_FormClosing(object sender, FormClosingEventArgs e)
        {
            //если не закрытие винды - значит нажал крестик
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                Hide();
                e.Cancel = true;
            }
        }

        private void StopFilterFromTray_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible) tPassword.Focus();
        }

    }
}
