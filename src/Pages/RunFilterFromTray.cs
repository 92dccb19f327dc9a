using System;
using System.Windows.Forms;

namespace Fence.Pages
{
    /// <summary>
    /// Всплывающее окно в области уведомлений, пока фильтр выключен: состояние фильтра и кнопка,
    /// которая включает его снова.
    /// </summary>
    public partial class RunFilterFromTray : Fence.Controls.PopupForm
    {
        public RunFilterFromTray()
        {
            InitializeComponent();
        }

        private void bRunFilter_Click(object sender, EventArgs e)
        {
            // Close only hides the form, because FormClosing cancels it.
            Close();
            Fence.Engine.db.AppData.RunFilter();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing is cancelled and the form hidden unless Windows is shutting down, so one
        /// instance is reused for every tray click.
        /// </summary>
        private void RunFilterFromTray_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The status is read again each time the window appears.
        /// </summary>
        private void RunFilterFromTray_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                lStatus.Text = Fence.Engine.db.AppData.FilterStatusText;
                bRunFilter.Focus();
            }
        }
    }
}
