/*
 * Shows the last page of the setup wizard: a light-yellow tip strip across the top and a fixed
 * large label below it, both placed by InitializeComponent.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Fence.Controls
{
    /// <summary>
    /// Последняя страница мастера настройки: подсказка о том, что настройка завершена.
    /// </summary>
    public class DoneTab : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private GuideTip gTip1;
        private KryptonLabel l0;

        public DoneTab()
        {
            InitializeComponent();
            // Runs after InitializeComponent because gTip1 exists only from there; the tip text
            // comes from resources.
            this.gTip1.TipText = Properties.Resources.S101303;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.gTip1 = new Fence.Controls.GuideTip();
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // gTip1
            // 
            this.gTip1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.gTip1.Location = new System.Drawing.Point(0, 18);
            this.gTip1.Name = "gTip1";
            this.gTip1.Size = new System.Drawing.Size(998, 50);
            this.gTip1.TabIndex = 0;
            // 
            // l0
            // 
            this.l0.Location = new System.Drawing.Point(30, 100);
            this.l0.Name = "l0";
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l0.TabIndex = 1;
            this.l0.Values.Text = "Настройка фильтра завершена";
            // 
            // DoneTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.l0);
            this.Controls.Add(this.gTip1);
            this.Name = "DoneTab";
            this.Size = new System.Drawing.Size(998, 584);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
