namespace Fence.Pages
{
	partial class StopFilter
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.bClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.bStopFilter = new Fence.Controls.FenceButton();
            this.rb1h = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rb30min = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbReload = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // bClose
            // 
            this.bClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Location = new System.Drawing.Point(276, 3);
            this.bClose.Name = "bClose";
            this.bClose.OverrideDefault.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.OverrideDefault.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.bClose.OverrideFocus.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.OverrideFocus.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.bClose.OverrideFocus.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.OverrideFocus.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.bClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bClose.Size = new System.Drawing.Size(29, 25);
            this.bClose.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateCommon.Back.Image = global::Fence.Properties.Resources.I_CLOSE;
            this.bClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.bClose.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.bClose.StateNormal.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateNormal.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.bClose.StateNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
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
            this.bClose.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.bClose.Values.Image = null;
            this.bClose.Values.ImageStates.ImageCheckedNormal = null;
            this.bClose.Values.ImageStates.ImageCheckedPressed = null;
            this.bClose.Values.ImageStates.ImageCheckedTracking = null;
            this.bClose.Values.Text = "";
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // pContent
            // 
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
            this.pContent.Size = new System.Drawing.Size(308, 185);
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.pContent.TabIndex = 8;
            // 
            // bStopFilter
            // 
            this.bStopFilter.Location = new System.Drawing.Point(21, 142);
            this.bStopFilter.Name = "bStopFilter";
            this.bStopFilter.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bStopFilter.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bStopFilter.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bStopFilter.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bStopFilter.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bStopFilter.Size = new System.Drawing.Size(267, 26);
            this.bStopFilter.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bStopFilter.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bStopFilter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bStopFilter.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bStopFilter.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bStopFilter.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bStopFilter.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bStopFilter.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bStopFilter.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bStopFilter.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bStopFilter.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bStopFilter.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bStopFilter.TabIndex = 0;
            this.bStopFilter.Text = "Приостановить";
            this.bStopFilter.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.bStopFilter.Values.Image = null;
            this.bStopFilter.Values.ImageStates.ImageCheckedNormal = null;
            this.bStopFilter.Values.ImageStates.ImageCheckedPressed = null;
            this.bStopFilter.Values.ImageStates.ImageCheckedTracking = null;
            this.bStopFilter.Values.Text = "Приостановить";
            this.bStopFilter.Click += new System.EventHandler(this.bStopFilter_Click);
            // 
            // rb1h
            // 
            this.rb1h.AutoSize = false;
            this.rb1h.Location = new System.Drawing.Point(21, 110);
            this.rb1h.Name = "rb1h";
            this.rb1h.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.rb1h.Size = new System.Drawing.Size(274, 22);
            this.rb1h.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rb1h.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rb1h.TabIndex = 30;
            this.rb1h.Text = "На 1 час";
            this.rb1h.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.rb1h.Values.Image = null;
            this.rb1h.Values.Text = "На 1 час";
            // 
            // rb30min
            // 
            this.rb30min.AutoSize = false;
            this.rb30min.Checked = true;
            this.rb30min.Location = new System.Drawing.Point(21, 84);
            this.rb30min.Name = "rb30min";
            this.rb30min.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.rb30min.Size = new System.Drawing.Size(274, 22);
            this.rb30min.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rb30min.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rb30min.TabIndex = 20;
            this.rb30min.Text = "На 30 минут";
            this.rb30min.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.rb30min.Values.Image = null;
            this.rb30min.Values.Text = "На 30 минут";
            // 
            // rbReload
            // 
            this.rbReload.AutoSize = false;
            this.rbReload.Location = new System.Drawing.Point(21, 58);
            this.rbReload.Name = "rbReload";
            this.rbReload.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.rbReload.Size = new System.Drawing.Size(274, 22);
            this.rbReload.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbReload.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbReload.TabIndex = 10;
            this.rbReload.Text = "До следующего выключения / перезагрузки";
            this.rbReload.Values.ExtraText = global::Fence.Properties.Resources.S100211;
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
            this.l1.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.l1.Values.Image = null;
            this.l1.Values.Text = "Приостановить работу фильтра:";
            // 
            // beRight
            // 
            this.beRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beRight.AutoSize = false;
            this.beRight.Location = new System.Drawing.Point(307, 1);
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.Size = new System.Drawing.Size(1, 183);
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
            this.beLeft.Size = new System.Drawing.Size(1, 183);
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beLeft.TabIndex = 1003;
            // 
            // beBottom
            // 
            this.beBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beBottom.AutoSize = false;
            this.beBottom.Location = new System.Drawing.Point(0, 184);
            this.beBottom.Name = "beBottom";
            this.beBottom.Size = new System.Drawing.Size(308, 1);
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
            this.beTop.Size = new System.Drawing.Size(308, 1);
            this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beTop.TabIndex = 1005;
            // 
            // StopFilter
            // 
            this.AcceptButton = this.bStopFilter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(308, 185);
            this.Controls.Add(this.pContent);
            this.Name = "StopFilter";
            this.Opacity = 1;
            this.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            this.StateCommon.Back.Color2 = System.Drawing.Color.Silver;
            this.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.Text = "StopFilter";
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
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
        private Fence.Controls.FenceButton bStopFilter;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb1h;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb30min;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbReload;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
	}
}
