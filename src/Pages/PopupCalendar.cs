/*
 * Shows a month calendar in a popup form for picking a single date. Value reads the selection
 * start, or sets both ends of the selection, with a flag raised during the write. When the user
 * picks a date, subscribers to OnDateChanged get the picked day, and after a short pause the form
 * closes itself. On load, the form shrinks to fit the calendar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Engine.db;
using Fence.Controls;
using Fence.Engine.Entities;
using Fence.Engine;
using Fence;
using Fence.Pages;

namespace Fence.Pages
{
	/// <summary>
	/// Summary description for PopupCalendar.
	/// </summary>
	public class PopupCalendar : Fence.Controls.PopupForm
	{
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private MonthCalendar mc;
        /// <summary>
        /// Set by Value while it assigns the date, so an event that assignment raises is not
        /// reported and does not close the popup.
        /// </summary>
        private bool m_bIsUpdate = false;

        /// <summary>
        /// Handler list behind OnDateChanged; null when no one subscribes, which the pick handler
        /// checks before invoking.
        /// </summary>
        private Fence.Controls.DateChangedEventHandler m_DateChanged = null;
        public event Fence.Controls.DateChangedEventHandler OnDateChanged
        {
            // Synchronized accessors lock on this instance while combining into m_DateChanged.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {m_DateChanged += value;}
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {m_DateChanged -= value;}
        }
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;

        public virtual DateTime Value
        {
            get {return mc.SelectionStart;}
            // Both ends get the same date because the calendar allows one selected day; the flag
            // is lowered again here, whether or not the handler ran.
            set {m_bIsUpdate = true; mc.SelectionStart = mc.SelectionEnd = value; m_bIsUpdate = false;}
        }

		public PopupCalendar()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
        private void InitializeComponent() {
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.mc = new System.Windows.Forms.MonthCalendar();
            this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.mc);
            this.pContent.Controls.Add(this.beRight);
            this.pContent.Controls.Add(this.beLeft);
            this.pContent.Controls.Add(this.beBottom);
            this.pContent.Controls.Add(this.beTop);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(203, 188);
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.WhiteSmoke;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
            this.pContent.TabIndex = 8;
            // 
            // mc
            // 
            this.mc.BackColor = System.Drawing.Color.White;
            this.mc.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.mc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mc.Location = new System.Drawing.Point(2, 2);
            this.mc.MaxSelectionCount = 1;
            this.mc.Name = "mc";
            this.mc.ShowTodayCircle = false;
            this.mc.TabIndex = 0;
            this.mc.TitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.mc.TitleForeColor = System.Drawing.Color.Black;
            this.mc.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mc_DateSelected);
            // 
            // beRight
            // 
            this.beRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.beRight.AutoSize = false;
            this.beRight.Location = new System.Drawing.Point(202, 1);
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.Size = new System.Drawing.Size(1, 186);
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
            this.beLeft.Size = new System.Drawing.Size(1, 186);
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beLeft.TabIndex = 1003;
            // 
            // beBottom
            // 
            this.beBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.beBottom.AutoSize = false;
            this.beBottom.Location = new System.Drawing.Point(0, 187);
            this.beBottom.Name = "beBottom";
            this.beBottom.Size = new System.Drawing.Size(203, 1);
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
            this.beTop.Size = new System.Drawing.Size(203, 1);
            this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.beTop.TabIndex = 1005;
            // 
            // PopupCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(203, 188);
            this.Controls.Add(this.pContent);
            this.Name = "PopupCalendar";
            this.Opacity = 0.95D;
            this.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            this.StateCommon.Back.Color2 = System.Drawing.Color.Silver;
            this.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.Text = "StopFilter";
            this.Load += new System.EventHandler(this.PopupCalendar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void PopupCalendar_Load(object sender, System.EventArgs e)
		{
            // The calendar sits at (2,2), so adding 2 to its right and bottom edges leaves an
            // equal 2-pixel margin on every side.
            base.Width = mc.Right + 2;
            base.Height = mc.Bottom + 2;
		}

		/// <summary>
		/// Wired to DateSelected alone: moving through months or days changes the date without
		/// picking it, and a pick is reported once.
		/// </summary>
		private void mc_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
            // A pick that arrives while the flag is raised is dropped, and the flag is cleared.
            if (m_bIsUpdate){m_bIsUpdate = false; return;}
            // e.Start is the picked day, since MaxSelectionCount is 1.
            if (m_DateChanged != null) m_DateChanged(this, new DateChangedEventArgs(e.Start));
            // Blocks the UI thread for 150 ms after the handlers have run, then closes the popup.
            System.Threading.Thread.Sleep(150);
            this.Close();
		}
	}
}
