namespace Fence.Pages
{
    partial class OpenFromTray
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pControl = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lWrongPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bClose = new Fence.Controls.FenceButton();
            this.linkRestorePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.tPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bRun = new Fence.Controls.FenceButton();
            this.pLabels = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pLogo = new System.Windows.Forms.Panel();
            this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pControl)).BeginInit();
            this.pControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.pControl);
            this.pContent.Controls.Add(this.pLabels);
            this.pContent.Controls.Add(this.pLogo);
            this.pContent.Controls.Add(this.beRight);
            this.pContent.Controls.Add(this.beLeft);
            this.pContent.Controls.Add(this.beBottom);
            this.pContent.Controls.Add(this.beTop);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(587, 424);
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.TabIndex = 8;
            // 
            // pControl
            // 
            this.pControl.Controls.Add(this.lWrongPassword);
            this.pControl.Controls.Add(this.bClose);
            this.pControl.Controls.Add(this.linkRestorePassword);
            this.pControl.Controls.Add(this.tPassword);
            this.pControl.Controls.Add(this.l2);
            this.pControl.Controls.Add(this.bRun);
            this.pControl.Location = new System.Drawing.Point(3, 348);
            this.pControl.Name = "pControl";
            this.pControl.Size = new System.Drawing.Size(581, 73);
            this.pControl.StateCommon.Color1 = System.Drawing.Color.White;
            this.pControl.TabIndex = 0;
            // 
            // lWrongPassword
            // 
            this.lWrongPassword.AutoSize = false;
            this.lWrongPassword.Location = new System.Drawing.Point(131, 5);
            this.lWrongPassword.Name = "lWrongPassword";
            this.lWrongPassword.Size = new System.Drawing.Size(224, 20);
            this.lWrongPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lWrongPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lWrongPassword.TabIndex = 1020;
            this.lWrongPassword.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.lWrongPassword.Values.Image = null;
            this.lWrongPassword.Values.Text = Fence.Properties.Resources.S100203;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Location = new System.Drawing.Point(472, 26);
            this.bClose.Name = "bClose";
            this.bClose.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bClose.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bClose.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bClose.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bClose.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bClose.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.bClose.Size = new System.Drawing.Size(93, 26);
            this.bClose.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bClose.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bClose.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bClose.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bClose.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bClose.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bClose.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bClose.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bClose.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bClose.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bClose.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bClose.TabIndex = 1017;
            this.bClose.Text = "Отмена";
            this.bClose.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.bClose.Values.Image = null;
            this.bClose.Values.ImageStates.ImageCheckedNormal = null;
            this.bClose.Values.ImageStates.ImageCheckedPressed = null;
            this.bClose.Values.ImageStates.ImageCheckedTracking = null;
            this.bClose.Values.Text = "Отмена";
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // linkRestorePassword
            // 
            this.linkRestorePassword.Location = new System.Drawing.Point(131, 53);
            this.linkRestorePassword.Margin = new System.Windows.Forms.Padding(0);
            this.linkRestorePassword.Name = "linkRestorePassword";
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.linkRestorePassword.Size = new System.Drawing.Size(103, 18);
            this.linkRestorePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.linkRestorePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.linkRestorePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkRestorePassword.TabIndex = 1018;
            this.linkRestorePassword.Text = "Забыли пароль?";
            this.linkRestorePassword.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.linkRestorePassword.Values.Image = null;
            this.linkRestorePassword.Values.Text = "Забыли пароль?";
            this.linkRestorePassword.LinkClicked += new System.EventHandler(this.linkRestorePassword_LinkClicked);
            // 
            // tPassword
            // 
            this.tPassword.Location = new System.Drawing.Point(131, 27);
            this.tPassword.MaxLength = 16;
            this.tPassword.Name = "tPassword";
            this.tPassword.PasswordChar = '●';
            this.tPassword.Size = new System.Drawing.Size(175, 22);
            this.tPassword.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tPassword.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tPassword.TabIndex = 1015;
            this.tPassword.UseSystemPasswordChar = true;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(3, 29);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(113, 20);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.TabIndex = 1018;
            this.l2.Text = "Введите пароль:";
            this.l2.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.l2.Values.Image = null;
            this.l2.Values.Text = "Введите пароль:";
            // 
            // bRun
            // 
            this.bRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bRun.Location = new System.Drawing.Point(364, 26);
            this.bRun.Name = "bRun";
            this.bRun.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bRun.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bRun.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bRun.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bRun.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bRun.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bRun.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.bRun.Size = new System.Drawing.Size(93, 26);
            this.bRun.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bRun.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bRun.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bRun.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bRun.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bRun.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bRun.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bRun.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bRun.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bRun.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bRun.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bRun.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.bRun.TabIndex = 1016;
            this.bRun.Text = "OK";
            this.bRun.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.bRun.Values.Image = null;
            this.bRun.Values.ImageStates.ImageCheckedNormal = null;
            this.bRun.Values.ImageStates.ImageCheckedPressed = null;
            this.bRun.Values.ImageStates.ImageCheckedTracking = null;
            this.bRun.Values.Text = "OK";
            this.bRun.Click += new System.EventHandler(this.bRun_Click);
            // 
            // pLabels
            // 
            this.pLabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pLabels.Location = new System.Drawing.Point(12, 77);
            this.pLabels.Name = "pLabels";
            this.pLabels.Size = new System.Drawing.Size(563, 265);
            this.pLabels.StateCommon.Color1 = System.Drawing.Color.White;
            this.pLabels.TabIndex = 1010;
            // 
            // pLogo
            // 
            this.pLogo.BackgroundImage = Fence.Properties.Resources.I_LOGO;
            this.pLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pLogo.Location = new System.Drawing.Point(1, 1);
            this.pLogo.Name = "pLogo";
            this.pLogo.Size = new System.Drawing.Size(585, 66);
            this.pLogo.TabIndex = 1008;
            // 
            // beRight
            // 
            this.beRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.beRight.AutoSize = false;
            this.beRight.Location = new System.Drawing.Point(586, 1);
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.Size = new System.Drawing.Size(1, 422);
            this.beRight.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beRight.TabIndex = 1002;
            // 
            // beLeft
            // 
            this.beLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.beLeft.AutoSize = false;
            this.beLeft.Location = new System.Drawing.Point(0, 1);
            this.beLeft.Name = "beLeft";
            this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beLeft.Size = new System.Drawing.Size(1, 422);
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beLeft.TabIndex = 1003;
            // 
            // beBottom
            // 
            this.beBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.beBottom.AutoSize = false;
            this.beBottom.Location = new System.Drawing.Point(0, 423);
            this.beBottom.Name = "beBottom";
            this.beBottom.Size = new System.Drawing.Size(587, 1);
            this.beBottom.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beBottom.TabIndex = 1004;
            // 
            // beTop
            // 
            this.beTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.beTop.AutoSize = false;
            this.beTop.Location = new System.Drawing.Point(0, 0);
            this.beTop.Name = "beTop";
            this.beTop.Size = new System.Drawing.Size(587, 1);
            this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beTop.TabIndex = 1005;
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            // 
            // OpenFromTray
            // 
            this.AcceptButton = this.bRun;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(587, 424);
            this.Controls.Add(this.pContent);
            this.Name = "OpenFromTray";
            this.Opacity = 1D;
            this.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            this.StateCommon.Back.Color2 = System.Drawing.Color.Silver;
            this.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.Text = "StopFilter";
            this.VisibleChanged += new System.EventHandler(this.OpenFromTray_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpenFromTray_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pControl)).EndInit();
            this.pControl.ResumeLayout(false);
            this.pControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
        private System.Windows.Forms.ErrorProvider ep;
        private System.Windows.Forms.Panel pLogo;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pLabels;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pControl;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPassword;
        private Fence.Controls.FenceButton bClose;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkRestorePassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private Fence.Controls.FenceButton bRun;
    }
}
