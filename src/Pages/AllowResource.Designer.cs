namespace Fence.Pages
{
	partial class AllowResource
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
			this.tt = new System.Windows.Forms.ToolTip(this.components);
			this.bClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.lCats = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lResource = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lWrongPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.linkRestorePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.tPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.bOK = new Fence.Controls.FenceButton();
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
			this.bClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.bClose.Size = new System.Drawing.Size(29, 25);
			this.bClose.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
			this.bClose.StateCommon.Back.Image = global::Fence.Properties.Resources.I_CLOSE;
			this.bClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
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
			this.bClose.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
			this.bClose.StateTracking.Back.Color1 = System.Drawing.Color.Transparent;
			this.bClose.StateTracking.Back.Color2 = System.Drawing.Color.Transparent;
			this.bClose.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bClose.StateTracking.Back.Image = global::Fence.Properties.Resources.I_CLOSE_A;
			this.bClose.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
			this.bClose.TabIndex = 1000;
			this.bClose.TabStop = false;
			this.tt.SetToolTip(this.bClose, "Закрыть без остановки фильтра");
			this.bClose.Values.ExtraText = global::Fence.Properties.Resources.S100203;
			this.bClose.Values.Image = null;
			this.bClose.Values.ImageStates.ImageCheckedNormal = null;
			this.bClose.Values.ImageStates.ImageCheckedPressed = null;
			this.bClose.Values.ImageStates.ImageCheckedTracking = null;
			this.bClose.Values.Text = global::Fence.Properties.Resources.S100203;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// pContent
			// 
			this.pContent.Controls.Add(this.lCats);
			this.pContent.Controls.Add(this.l4);
			this.pContent.Controls.Add(this.lResource);
			this.pContent.Controls.Add(this.lWrongPassword);
			this.pContent.Controls.Add(this.linkRestorePassword);
			this.pContent.Controls.Add(this.tPassword);
			this.pContent.Controls.Add(this.l2);
			this.pContent.Controls.Add(this.bClose);
			this.pContent.Controls.Add(this.bOK);
			this.pContent.Controls.Add(this.l1);
			this.pContent.Controls.Add(this.beRight);
			this.pContent.Controls.Add(this.beLeft);
			this.pContent.Controls.Add(this.beBottom);
			this.pContent.Controls.Add(this.beTop);
			this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pContent.Location = new System.Drawing.Point(0, 0);
			this.pContent.Name = "pContent";
			this.pContent.Size = new System.Drawing.Size(384, 251);
			this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
			this.pContent.StateCommon.Color2 = System.Drawing.Color.WhiteSmoke;
			this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassTrackingSimple;
			this.pContent.TabIndex = 8;
			// 
			// lCats
			// 
			this.lCats.AutoSize = false;
			this.lCats.Location = new System.Drawing.Point(33, 95);
			this.lCats.Name = "lCats";
			this.lCats.Size = new System.Drawing.Size(320, 39);
			this.lCats.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.lCats.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lCats.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.lCats.StateNormal.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
			this.lCats.TabIndex = 1010;
			this.lCats.Text = "- тестовая категория";
			this.lCats.Values.ExtraText = global::Fence.Properties.Resources.S100203;
			this.lCats.Values.Image = null;
			this.lCats.Values.Text = "- тестовая категория";
			// 
			// l4
			// 
			this.l4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.l4.AutoSize = false;
			this.l4.Location = new System.Drawing.Point(22, 140);
			this.l4.Name = "l4";
			this.l4.Size = new System.Drawing.Size(348, 40);
			this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l4.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.l4.TabIndex = 1009;
			this.l4.Text = "Укажите пароль и нажмите кнопку \"Разблокировать\",\r\nесли хотите добавить ресурс в список разрешенных.";
			this.l4.Values.ExtraText = global::Fence.Properties.Resources.S100203;
			this.l4.Values.Image = null;
			this.l4.Values.Text = "Укажите пароль и нажмите кнопку \"Разблокировать\",\r\nесли хотите добавить ресурс в список разрешенных.";
			// 
			// lResource
			// 
			this.lResource.AutoSize = false;
			this.lResource.Location = new System.Drawing.Point(12, 24);
			this.lResource.Name = "lResource";
			this.lResource.Size = new System.Drawing.Size(360, 34);
			this.lResource.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.lResource.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lResource.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.lResource.TabIndex = 1008;
			this.lResource.Text = "www.site.example";
			this.lResource.Values.ExtraText = global::Fence.Properties.Resources.S100203;
			this.lResource.Values.Image = null;
			this.lResource.Values.Text = "www.site.example";
			// 
			// lWrongPassword
			// 
			this.lWrongPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lWrongPassword.AutoSize = false;
			this.lWrongPassword.Location = new System.Drawing.Point(65, 178);
			this.lWrongPassword.Name = "lWrongPassword";
			this.lWrongPassword.Size = new System.Drawing.Size(261, 20);
			this.lWrongPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lWrongPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lWrongPassword.TabIndex = 1007;
			this.lWrongPassword.Values.ExtraText = global::Fence.Properties.Resources.S100203;
			this.lWrongPassword.Values.Image = null;
			this.lWrongPassword.Values.Text = global::Fence.Properties.Resources.S100203;
			// 
			// linkRestorePassword
			// 
			this.linkRestorePassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.linkRestorePassword.Location = new System.Drawing.Point(65, 228);
			this.linkRestorePassword.Margin = new System.Windows.Forms.Padding(0);
			this.linkRestorePassword.Name = "linkRestorePassword";
			this.linkRestorePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.linkRestorePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.linkRestorePassword.Size = new System.Drawing.Size(97, 16);
			this.linkRestorePassword.StateCommon.Padding = new System.Windows.Forms.Padding(0);
			this.linkRestorePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.linkRestorePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.linkRestorePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			this.linkRestorePassword.TabIndex = 15;
			this.linkRestorePassword.Text = "Забыли пароль?";
			this.linkRestorePassword.Values.ExtraText = global::Fence.Properties.Resources.S100203;
			this.linkRestorePassword.Values.Image = null;
			this.linkRestorePassword.Values.Text = "Забыли пароль?";
			this.linkRestorePassword.LinkClicked += new System.EventHandler(this.linkRestorePassword_LinkClicked);
			// 
			// tPassword
			// 
			this.tPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tPassword.Location = new System.Drawing.Point(65, 200);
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
			this.l2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.l2.Location = new System.Drawing.Point(3, 202);
			this.l2.Name = "l2";
			this.l2.Size = new System.Drawing.Size(60, 20);
			this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l2.TabIndex = 1006;
			this.l2.Text = "Пароль:";
			this.l2.Values.ExtraText = global::Fence.Properties.Resources.S100203;
			this.l2.Values.Image = null;
			this.l2.Values.Text = "Пароль:";
			// 
			// bOK
			// 
			this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bOK.Location = new System.Drawing.Point(254, 198);
			this.bOK.Name = "bOK";
			this.bOK.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bOK.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bOK.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
			this.bOK.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bOK.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bOK.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
			this.bOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.bOK.Size = new System.Drawing.Size(118, 26);
			this.bOK.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bOK.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
			this.bOK.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bOK.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bOK.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
			this.bOK.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bOK.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bOK.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
			this.bOK.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bOK.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
			this.bOK.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bOK.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
			this.bOK.TabIndex = 10;
			this.bOK.Text = "Разблокировать";
			this.bOK.Values.ExtraText = global::Fence.Properties.Resources.S100203;
			this.bOK.Values.Image = null;
			this.bOK.Values.ImageStates.ImageCheckedNormal = null;
			this.bOK.Values.ImageStates.ImageCheckedPressed = null;
			this.bOK.Values.ImageStates.ImageCheckedTracking = null;
			this.bOK.Values.Text = "Разблокировать";
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// l1
			// 
			this.l1.AutoSize = false;
			this.l1.Location = new System.Drawing.Point(22, 53);
			this.l1.Name = "l1";
			this.l1.Size = new System.Drawing.Size(348, 45);
			this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l1.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.l1.TabIndex = 1001;
			this.l1.Text = "В настоящий момент ЗАБЛОКИРОВАН, т.к. относится\r\nк запрещенным категориям:";
			this.l1.Values.ExtraText = global::Fence.Properties.Resources.S100203;
			this.l1.Values.Image = null;
			this.l1.Values.Text = "В настоящий момент ЗАБЛОКИРОВАН, т.к. относится\r\nк запрещенным категориям:";
			// 
			// beRight
			// 
			this.beRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.beRight.AutoSize = false;
			this.beRight.Location = new System.Drawing.Point(383, 1);
			this.beRight.Name = "beRight";
			this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beRight.Size = new System.Drawing.Size(1, 249);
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
			this.beLeft.Size = new System.Drawing.Size(1, 249);
			this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
			this.beLeft.TabIndex = 1003;
			// 
			// beBottom
			// 
			this.beBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.beBottom.AutoSize = false;
			this.beBottom.Location = new System.Drawing.Point(0, 250);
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
			// AllowResource
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.bClose;
			this.ClientSize = new System.Drawing.Size(384, 251);
			this.Controls.Add(this.pContent);
			this.Name = "AllowResource";
			this.Opacity = 1D;
			this.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
			this.StateCommon.Back.Color2 = System.Drawing.Color.Silver;
			this.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.Text = "StopFilter";
			this.TopMost = true;
			this.VisibleChanged += new System.EventHandler(this.AllowResource_VisibleChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AllowResource_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
			this.pContent.ResumeLayout(false);
			this.pContent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolTip tt;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
		private ComponentFactory.Krypton.Toolkit.KryptonButton bClose;
		private Fence.Controls.FenceButton bOK;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPassword;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkRestorePassword;
		private System.Windows.Forms.ErrorProvider ep;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPassword;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lResource;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lCats;
	}
}
