namespace Fence.Pages
{
    partial class ErrorReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorReport));
            this.lError = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbError = new System.Windows.Forms.PictureBox();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.bApply = new Fence.Controls.FenceButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).BeginInit();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // lError
            // 
            this.lError.Location = new System.Drawing.Point(77, 12);
            this.lError.Name = "lError";
            this.lError.Size = new System.Drawing.Size(366, 47);
            this.lError.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.lError.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lError.TabIndex = 514;
            this.lError.Text = "Произошла ошибка в программе. Приложение будет закрыто. \r\nПожалуйста, заполните поле «Описание ошибки» \r\nи отправьте отчет. Приносим наши извинения за неудобства.";
            this.lError.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.lError.Values.Image = null;
            this.lError.Values.Text = "Произошла ошибка в программе. Приложение будет закрыто. \r\nПожалуйста, заполните поле «Описание ошибки» \r\nи отправьте отчет. Приносим наши извинения за неудобства.";
            // 
            // pbError
            // 
            this.pbError.Image = global::Fence.Properties.Resources.I_STOP;
            this.pbError.Location = new System.Drawing.Point(14, 12);
            this.pbError.Name = "pbError";
            this.pbError.Size = new System.Drawing.Size(48, 48);
            this.pbError.TabIndex = 515;
            this.pbError.TabStop = false;
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(14, 75);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(117, 18);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.TabIndex = 516;
            this.l1.Text = "Описание ошибки:";
            this.l1.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l1.Values.Image = null;
            this.l1.Values.Text = "Описание ошибки:";
            // 
            // tDescription
            // 
            this.tDescription.Location = new System.Drawing.Point(14, 99);
            this.tDescription.MaxLength = 128;
            this.tDescription.Multiline = true;
            this.tDescription.Name = "tDescription";
            this.tDescription.Size = new System.Drawing.Size(466, 139);
            this.tDescription.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tDescription.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tDescription.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tDescription.TabIndex = 517;
            // 
            // bApply
            // 
            this.bApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bApply.Location = new System.Drawing.Point(222, 243);
            this.bApply.Name = "bApply";
            this.bApply.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bApply.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bApply.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bApply.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bApply.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bApply.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bApply.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bApply.Size = new System.Drawing.Size(90, 26);
            this.bApply.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bApply.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bApply.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bApply.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bApply.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bApply.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bApply.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bApply.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bApply.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bApply.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bApply.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bApply.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bApply.TabIndex = 518;
            this.bApply.Text = "Отправить";
            this.bApply.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.bApply.Values.Image = null;
            this.bApply.Values.ImageStates.ImageCheckedNormal = null;
            this.bApply.Values.ImageStates.ImageCheckedPressed = null;
            this.bApply.Values.ImageStates.ImageCheckedTracking = null;
            this.bApply.Values.Text = "Отправить";
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // ErrorReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 275);
            this.Controls.Add(this.bApply);
            this.Controls.Add(this.tDescription);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.pbError);
            this.Controls.Add(this.lError);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorReport";
            this.Text = "Netpolice - Отчет об ошибке";
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lError;
        private System.Windows.Forms.PictureBox pbError;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tDescription;
        private Fence.Controls.FenceButton bApply;
    }
}
