namespace Fence.Pages
{
    partial class RunFilterFromTray
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip tt;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bClose;
        private Fence.Controls.FenceButton bRunFilter;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lStatus;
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
            this.lStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bRunFilter = new Fence.Controls.FenceButton();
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
            this.bClose.Location = new System.Drawing.Point(352, 3);
            this.bClose.Name = "bClose";
            this.bClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bClose.Size = new System.Drawing.Size(29, 25);
            this.bClose.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateCommon.Back.Image = global::Fence.Properties.Resources.I_CLOSE;
            this.bClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bClose.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.StatePressed.Back.Image = global::Fence.Properties.Resources.I_CLOSE_A;
            this.bClose.StateTracking.Back.Image = global::Fence.Properties.Resources.I_CLOSE_A;
            this.bClose.TabIndex = 1000;
            this.bClose.TabStop = false;
            this.tt.SetToolTip(this.bClose, "Закрыть, не включая фильтр");
            this.bClose.Values.Text = "";
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.lStatus);
            this.pContent.Controls.Add(this.bClose);
            this.pContent.Controls.Add(this.bRunFilter);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.beRight);
            this.pContent.Controls.Add(this.beLeft);
            this.pContent.Controls.Add(this.beBottom);
            this.pContent.Controls.Add(this.beTop);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(384, 130);
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.WhiteSmoke;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedTrackingStump;
            this.pContent.TabIndex = 8;
            // 
            // lStatus
            // 
            this.lStatus.AutoSize = false;
            this.lStatus.Location = new System.Drawing.Point(21, 48);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(351, 40);
            this.lStatus.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lStatus.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lStatus.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lStatus.TabIndex = 1007;
            this.lStatus.Values.Text = "";
            // 
            // bRunFilter
            // 
            this.bRunFilter.Location = new System.Drawing.Point(232, 94);
            this.bRunFilter.Name = "bRunFilter";
            this.bRunFilter.Size = new System.Drawing.Size(140, 26);
            this.bRunFilter.TabIndex = 10;
            this.bRunFilter.Text = "Включить фильтр";
            this.bRunFilter.Values.Text = "Включить фильтр";
            this.bRunFilter.Click += new System.EventHandler(this.bRunFilter_Click);
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(21, 23);
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.TabIndex = 1001;
            this.l1.Values.Text = "Фильтр не работает:";
            // 
            // beRight
            // 
            this.beRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beRight.Location = new System.Drawing.Point(383, 1);
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.Size = new System.Drawing.Size(1, 128);
            this.beRight.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beRight.TabIndex = 1002;
            // 
            // beLeft
            // 
            this.beLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.beLeft.Location = new System.Drawing.Point(0, 1);
            this.beLeft.Name = "beLeft";
            this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beLeft.Size = new System.Drawing.Size(1, 128);
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beLeft.TabIndex = 1003;
            // 
            // beBottom
            // 
            this.beBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beBottom.Location = new System.Drawing.Point(0, 129);
            this.beBottom.Name = "beBottom";
            this.beBottom.Size = new System.Drawing.Size(384, 1);
            this.beBottom.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beBottom.TabIndex = 1004;
            // 
            // beTop
            // 
            this.beTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beTop.Location = new System.Drawing.Point(0, 0);
            this.beTop.Name = "beTop";
            this.beTop.Size = new System.Drawing.Size(384, 1);
            this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beTop.TabIndex = 1005;
            // 
            // RunFilterFromTray
            // 
            this.AcceptButton = this.bRunFilter;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(384, 130);
            this.Controls.Add(this.pContent);
            this.Name = "RunFilterFromTray";
            this.Opacity = 1;
            this.Text = "RunFilter";
            this.VisibleChanged += new System.EventHandler(this.RunFilterFromTray_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RunFilterFromTray_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
