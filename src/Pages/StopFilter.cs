/*
 * Dialog for pausing the filter. Clicking the stop button maps the checked radio option to a
 * StopFilterVariant, closes the form and passes that variant to AppData.StopFilter. The other
 * button just closes it.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Properties;
using Fence.Engine.db;
using Fence.Engine.Entities;

namespace Fence.Pages
{
    /// <summary>
    /// Форма "остановить фильтр"
    /// </summary>
	public partial class StopFilter : PopupForm
	{
        /// <summary>
        /// Stays None until the stop button is clicked, so callers reading ChoosedVariant after the
        /// dialog can tell a dismissal from a choice.
        /// </summary>
        protected StopFilterVariant m_ChoosedVariant;
        /// <summary>
        /// Выбранный в форме вариант (увы, только этим можно реализовать Modal)
        /// </summary>
        /// <value>The ChoosedVariant.</value>
        public virtual StopFilterVariant ChoosedVariant
        {
            get { return m_ChoosedVariant; }
        }

		public StopFilter():base()
		{
			InitializeComponent();
	        m_ChoosedVariant = StopFilterVariant.None;
		}

        private void bStopFilter_Click(object sender, EventArgs e)
        {
            // Options are checked in top-to-bottom order. With none checked the variant stays
            // None, yet it is still passed on below.
            if (rbReload.Checked) m_ChoosedVariant = StopFilterVariant.Shutdown;
            else if (rb30min.Checked) m_ChoosedVariant = StopFilterVariant.M30;
            else if (rb1h.Checked) m_ChoosedVariant = StopFilterVariant.H1;

            Close();

            AppData.StopFilter(m_ChoosedVariant);
        }

        /// <summary>
        /// Leaves the variant at None.
        /// </summary>
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
