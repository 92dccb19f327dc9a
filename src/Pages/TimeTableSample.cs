/*
 * A fixed-layout dialog that shows a sample timetable image under a heading, with a grey hint line
 * below it. Its single OK button is both AcceptButton and CancelButton and returns
 * DialogResult.Cancel, so Enter, Esc and a click all close it the same way. ButtonCloseClick is
 * overridden to go through that same handler.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Properties;

namespace Fence.Pages
{
    public class TimeTableSample : FenceForm
    {
        private IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private FenceButton bOK;
        private PictureBox pbSample;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbSample = new PictureBox();
            this.bOK = new FenceButton();
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSample)).BeginInit();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            this.pContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.l0);
            this.pContent.Controls.Add(this.pbSample);
            this.pContent.Controls.Add(this.bOK);
            this.pContent.Location = new System.Drawing.Point(1, 1);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(445, 295);
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.White;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.pContent.TabIndex = 0;
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(26, 206);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(341, 18);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.TabIndex = 37;
            this.l1.Text = "Кнопки День и Ночь выделяют большой период времени.";
            this.l1.Values.ExtraText = Fence.Properties.Resources.S100207;
            this.l1.Values.Image = null;
            this.l1.Values.Text = "Кнопки День и Ночь выделяют большой период времени.";
            // 
            // l0
            // 
            this.l0.Location = new System.Drawing.Point(11, 12);
            this.l0.Name = "l0";
            this.l0.Size = new System.Drawing.Size(85, 24);
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l0.TabIndex = 36;
            this.l0.Text = "Пример";
            this.l0.Values.ExtraText = Fence.Properties.Resources.S100207;
            this.l0.Values.Image = null;
            this.l0.Values.Text = "Пример";
            // 
            // pbSample
            // 
            this.pbSample.Image = global::Fence.Properties.Resources.I_TT_SAMPLE;
            this.pbSample.Location = new System.Drawing.Point(64, 56);
            this.pbSample.Name = "pbSample";
            this.pbSample.Size = new System.Drawing.Size(299, 144);
            this.pbSample.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbSample.TabIndex = 1;
            this.pbSample.TabStop = false;
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.DialogResult = DialogResult.Cancel;
            this.bOK.Location = new System.Drawing.Point(335, 251);
            this.bOK.Name = "bOK";
            this.bOK.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOK.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLeftWhite;
            this.bOK.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOK.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLeftWhite;
            this.bOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bOK.Size = new System.Drawing.Size(90, 26);
            this.bOK.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLeftWhite;
            this.bOK.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bOK.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLeftWhite;
            this.bOK.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bOK.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLeftWhite;
            this.bOK.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLeftWhite;
            this.bOK.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOK.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLeftWhite;
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.Values.ExtraText = Fence.Properties.Resources.S100207;
            this.bOK.Values.Image = null;
            this.bOK.Values.ImageStates.ImageCheckedNormal = null;
            this.bOK.Values.ImageStates.ImageCheckedPressed = null;
            this.bOK.Values.ImageStates.ImageCheckedTracking = null;
            this.bOK.Values.Text = "OK";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // TimeTableSample
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bOK;
            this.ClientSize = new System.Drawing.Size(447, 297);
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimeTableSample";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Пример установки времени отключения фильтра";
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSample)).EndInit();
            this.ResumeLayout(false);

        }

        public TimeTableSample()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sends the base close path through bOK_Click, so every close route runs one handler.
        /// </summary>
        protected override void ButtonCloseClick()
        {
            this.bOK_Click(this, System.EventArgs.Empty);
        }

        private void bOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
