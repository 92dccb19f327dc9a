/*
 * A tip strip with a pale yellow background. It shows a fixed icon at the left and a label that
 * stretches with the control and wraps the text set through TipText.
 */
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

using Fence.Engine.Entities;
using Fence.Engine;
using Fence.Engine.db;

namespace Fence.Controls
{
    public class GuideTip : UserControl
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pbIcon;
        private KryptonLabel lTip;

        #region Public properties

        /// <summary>
        /// Reads and writes the label's text directly; no copy is kept, so the label's text is the
        /// only state.
        /// </summary>
        public virtual string TipText
        {
            get { return lTip.Text; }
            set { lTip.Text = value; }
        }

        #endregion Public properties

        #region ctor

        public GuideTip()
        {
            InitializeComponent();
        }

        #endregion ctor

        #region	Dispose

        /// <summary>
        /// Disposes the designer container only when disposing and only if it was created, then
        /// lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion	Dispose

        #region	Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lTip = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            this.pbIcon.BackgroundImage = global::Fence.Properties.Resources.I_STAR;
            this.pbIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbIcon.Location = new System.Drawing.Point(5, 5);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(28, 30);
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;
            this.lTip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lTip.AutoSize = false;
            this.lTip.Location = new System.Drawing.Point(37, 0);
            this.lTip.Name = "lTip";
            this.lTip.Size = new System.Drawing.Size(961, 62);
            this.lTip.StateCommon.Padding = new System.Windows.Forms.Padding(-1, 6, -1, 6);
            this.lTip.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lTip.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lTip.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lTip.TabIndex = 1;
            this.lTip.Values.ExtraText = "";
            this.lTip.Values.Image = null;
            this.lTip.Values.Text = "";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.Controls.Add(this.lTip);
            this.Controls.Add(this.pbIcon);
            this.Name = "GuideTip";
            this.Size = new System.Drawing.Size(998, 62);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion	Designer generated code
    }
}
