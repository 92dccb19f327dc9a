namespace Fence.Pages
{
    partial class StopFilterFromTray
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip tt;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bClose;
        private Fence.Controls.FenceButton bStopFilter;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb1h;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb30min;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbReload;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkRestorePassword;
        private System.Windows.Forms.ErrorProvider ep;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPassword;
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
            this.components = new System.ComponentModel.Container();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.bClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lWrongPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.linkRestorePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.tPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bStopFilter = new Fence.Controls.FenceButton();
            this.rb1h = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rb30min = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbReload = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // bClose
            // 
            this.bClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Location = new System.Drawing.Point(352, 3);
            this.bClose.Name = "bClose";
            this.bClose.OverrideDefault.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.OverrideDefault.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.bClose.OverrideFocus.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.OverrideFocus.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.bClose.OverrideFocus.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bClose.Size = new System.Drawing.Size(29, 25);
            this.bClose.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateCommon.Back.Image = global::Fence.Properties.Resources.I_CLOSE;
            this.bClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bClose.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bClose.StateNormal.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateNormal.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.bClose.StateNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bClose.StatePressed.Back.Image = global::Fence.Properties.Resources.I_CLOSE_A;
            this.bClose.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bClose.StateTracking.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateTracking.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.bClose.StateTracking.Back.Image = global::Fence.Properties.Resources.I_CLOSE_A;
            this.bClose.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bClose.TabIndex = 1000;
            this.bClose.TabStop = false;
            this.tt.SetToolTip(this.bClose, "Закрыть без остановки фильтра");
            this.bClose.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.bClose.Values.Image = null;
            this.bClose.Values.ImageStates.ImageCheckedNormal = null;
            this.bClose.Values.ImageStates.ImageCheckedPressed = null;
            this.bClose.Values.ImageStates.ImageCheckedTracking = null;
            this.bClose.Values.Text = Fence.Properties.Resources.S100211;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.lWrongPassword);
            this.pContent.Controls.Add(this.linkRestorePassword);
            this.pContent.Controls.Add(this.tPassword);
            this.pContent.Controls.Add(this.l2);
            this.pContent.Controls.Add(this.bClose);
            this.pContent.Controls.Add(this.bStopFilter);
            this.pContent.Controls.Add(this.rb1h);
            this.pContent.Controls.Add(this.rb30min);
            this.pContent.Controls.Add(this.rbReload);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.beRight);
            this.pContent.Controls.Add(this.beLeft);
            this.pContent.Controls.Add(this.beBottom);
            this.pContent.Controls.Add(this.beTop);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(384, 207);
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.WhiteSmoke;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedTrackingStump;
            this.pContent.TabIndex = 8;
            // 
            // lWrongPassword
            // 
            this.lWrongPassword.AutoSize = false;
            this.lWrongPassword.Location = new System.Drawing.Point(111, 134);
            this.lWrongPassword.Name = "lWrongPassword";
            this.lWrongPassword.Size = new System.Drawing.Size(261, 20);
            this.lWrongPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lWrongPassword.TabIndex = 1007;
            this.lWrongPassword.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.lWrongPassword.Values.Image = null;
            this.lWrongPassword.Values.Text = Fence.Properties.Resources.S100211;
            // 
            // linkRestorePassword
            // 
            this.linkRestorePassword.Location = new System.Drawing.Point(111, 182);
            this.linkRestorePassword.Margin = new System.Windows.Forms.Padding(0);
            this.linkRestorePassword.Name = "linkRestorePassword";
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.Size = new System.Drawing.Size(103, 18);
            this.linkRestorePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkRestorePassword.TabIndex = 15;
            this.linkRestorePassword.Text = "Забыли пароль?";
            this.linkRestorePassword.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.linkRestorePassword.Values.Image = null;
            this.linkRestorePassword.Values.Text = "Забыли пароль?";
            this.linkRestorePassword.LinkClicked += new System.EventHandler(this.linkRestorePassword_LinkClicked);
            // 
            // tPassword
            // 
            this.tPassword.Location = new System.Drawing.Point(111, 156);
            this.tPassword.MaxLength = 16;
            this.tPassword.Name = "tPassword";
            this.tPassword.PasswordChar = '●';
            this.tPassword.Size = new System.Drawing.Size(161, 22);
            this.tPassword.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tPassword.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tPassword.TabIndex = 0;
            this.tPassword.UseSystemPasswordChar = true;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(3, 158);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(113, 20);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.TabIndex = 1006;
            this.l2.Text = "Введите пароль:";
            this.l2.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.l2.Values.Image = null;
            this.l2.Values.Text = "Введите пароль:";
            // 
            // bStopFilter
            // 
            this.bStopFilter.Location = new System.Drawing.Point(298, 155);
            this.bStopFilter.Name = "bStopFilter";
            this.bStopFilter.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bStopFilter.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bStopFilter.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bStopFilter.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bStopFilter.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bStopFilter.Size = new System.Drawing.Size(74, 26);
            this.bStopFilter.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bStopFilter.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bStopFilter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bStopFilter.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bStopFilter.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bStopFilter.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bStopFilter.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bStopFilter.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bStopFilter.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bStopFilter.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bStopFilter.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bStopFilter.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bStopFilter.TabIndex = 10;
            this.bStopFilter.Text = "OK";
            this.bStopFilter.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.bStopFilter.Values.Image = null;
            this.bStopFilter.Values.ImageStates.ImageCheckedNormal = null;
            this.bStopFilter.Values.ImageStates.ImageCheckedPressed = null;
            this.bStopFilter.Values.ImageStates.ImageCheckedTracking = null;
            this.bStopFilter.Values.Text = "OK";
            this.bStopFilter.Click += new System.EventHandler(this.bStopFilter_Click);
            // 
            // rb1h
            // 
            this.rb1h.Location = new System.Drawing.Point(21, 110);
            this.rb1h.Name = "rb1h";
            this.rb1h.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.rb1h.Size = new System.Drawing.Size(71, 18);
            this.rb1h.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rb1h.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rb1h.TabIndex = 120;
            this.rb1h.Text = "На 1 час";
            this.rb1h.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.rb1h.Values.Image = null;
            this.rb1h.Values.Text = "На 1 час";
            // 
            // rb30min
            // 
            this.rb30min.Checked = true;
            this.rb30min.Location = new System.Drawing.Point(21, 84);
            this.rb30min.Name = "rb30min";
            this.rb30min.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.rb30min.Size = new System.Drawing.Size(92, 18);
            this.rb30min.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rb30min.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rb30min.TabIndex = 110;
            this.rb30min.Text = "На 30 минут";
            this.rb30min.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.rb30min.Values.Image = null;
            this.rb30min.Values.Text = "На 30 минут";
            // 
            // rbReload
            // 
            this.rbReload.Location = new System.Drawing.Point(21, 58);
            this.rbReload.Name = "rbReload";
            this.rbReload.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.rbReload.Size = new System.Drawing.Size(274, 18);
            this.rbReload.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbReload.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbReload.TabIndex = 100;
            this.rbReload.Text = "До следующего выключения / перезагрузки";
            this.rbReload.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.rbReload.Values.Image = null;
            this.rbReload.Values.Text = "До следующего выключения / перезагрузки";
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(21, 23);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(212, 20);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.TabIndex = 1001;
            this.l1.Text = "Приостановить работу фильтра:";
            this.l1.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.l1.Values.Image = null;
            this.l1.Values.Text = "Приостановить работу фильтра:";
            // 
            // beRight
            // 
            this.beRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beRight.AutoSize = false;
            this.beRight.Location = new System.Drawing.Point(383, 1);
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.Size = new System.Drawing.Size(1, 205);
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
            this.beLeft.Size = new System.Drawing.Size(1, 205);
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beLeft.TabIndex = 1003;
            // 
            // beBottom
            // 
            this.beBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beBottom.AutoSize = false;
            this.beBottom.Location = new System.Drawing.Point(0, 206);
            this.beBottom.Name = "beBottom";
            this.beBottom.Size = new System.Drawing.Size(384, 1);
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
            this.beTop.Size = new System.Drawing.Size(384, 1);
            this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beTop.TabIndex = 1005;
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            // 
            // StopFilterFromTray
            // 
            this.AcceptButton = this.bStopFilter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(384, 207);
            this.Controls.Add(this.pContent);
            this.Name = "StopFilterFromTray";
            this.Opacity = 1;
            this.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            this.StateCommon.Back.Color2 = System.Drawing.Color.Silver;
            this.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.Text = "StopFilter";
            this.VisibleChanged += new System.EventHandler(this.StopFilterFromTray_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StopFilterFromTray_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
