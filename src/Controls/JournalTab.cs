/*
 * Shows the page-visit journal for a date range in a grid, either as every recorded visit or as
 * hosts ranked by visit count, and lets the user move a visited host between the allow and block
 * lists. ShowData hides the grid behind a loading panel, disables the range and mode controls and
 * starts bwLoad. Its DoWork only subscribes to host-list changes, and its completion handler on
 * the UI thread rebuilds the columns, queries the journal and fills the rows. The two dates live
 * in m_dtFrom and m_dtTo, are changed through modal popup calendars and are read by GetFilter.
 * Each caller of ShowData checks IsBusy first. When the control is re-parented, a pending refresh
 * flag or a range ending today or later triggers a new load.
 */
namespace Fence.Controls
{
	using System;
	using System.IO;
	using System.Data;
	using System.Drawing;
	using System.Diagnostics;
	using System.Web;
	using System.ComponentModel;
	using System.Windows.Forms;

	using ComponentFactory.Krypton.Toolkit;

	using Fence.Pages;
    using Fence.Engine.Entities;

    public class JournalTab : System.Windows.Forms.UserControl
    {
		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
		private ControlPanel uControl;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckSet cs;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lSpentTime;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lTraffic;
		private FenceButton bShow;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAll;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbTopVisited;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbTopTermins;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbBlackList;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbDownloads;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel pGrid;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gv;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
		private System.Windows.Forms.PictureBox pbHelp;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkChangePassword;
		private ComponentFactory.Krypton.Toolkit.KryptonDropButton bFrom;
		private ComponentFactory.Krypton.Toolkit.KryptonDropButton bTo;
		private FenceButton bClear;
		private DoubleBufferPanel pLoading;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel ll0;
		private System.Windows.Forms.PictureBox pbIL;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel ll1;
		private System.ComponentModel.BackgroundWorker bwLoad;

		/// <summary>
		/// Start of the range, initially the first day of the current month. The popup calendar
		/// changes it and the change shows in bFrom's text, but the grid keeps the old range until
		/// a new load runs.
		/// </summary>
		private DateTime m_dtFrom;
		/// <summary>
		/// End of the range, initially today; while it is today or later, re-parenting the control
		/// forces a reload.
		/// </summary>
		private DateTime m_dtTo;
		/// <summary>
		/// Set when the allow or block list changes while the control has no parent, or when it is
		/// re-parented with a range ending today or later; cleared once JournalTab_ParentChanged
		/// starts ShowData.
		/// </summary>
		private bool m_bIsRefreshRequired;
		/// <summary>
		/// Keeps the list-change handlers from being attached more than once; the first bwLoad run
		/// sets it.
		/// </summary>
		private bool m_bIsHostListChangedSubscribed;


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// pLoading occupies the same bounds as gv inside pGrid, so one is shown in place of the
		/// other. The check set groups the five mode buttons, and only cbAll and cbTopVisited start
		/// visible; bClear shares cbDownloads' position.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cs = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
			this.cbAll = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbTopVisited = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbTopTermins = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbBlackList = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbDownloads = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.lSpentTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lTraffic = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pGrid = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.gv = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.pbHelp = new System.Windows.Forms.PictureBox();
			this.linkChangePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.bFrom = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
			this.bTo = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
			this.bwLoad = new System.ComponentModel.BackgroundWorker();
			this.bClear = new Fence.Controls.FenceButton();
			this.pLoading = new Fence.Controls.DoubleBufferPanel();
			this.ll1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.ll0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pbIL = new System.Windows.Forms.PictureBox();
			this.bShow = new Fence.Controls.FenceButton();
			this.uControl = new Fence.Controls.ControlPanel();
			((System.ComponentModel.ISupportInitialize)(this.pGrid)).BeginInit();
			this.pGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
			this.pLoading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIL)).BeginInit();
			this.SuspendLayout();
			// 
			// l0
			// 
			this.l0.AutoSize = false;
			this.l0.Location = new System.Drawing.Point(7, 10);
			this.l0.Name = "l0";
			this.l0.Size = new System.Drawing.Size(244, 29);
			this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l0.TabIndex = 514;
			this.l0.Text = "Журнал посещения страниц с:";
			this.l0.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.l0.Values.Image = null;
			this.l0.Values.Text = "Журнал посещения страниц с:";
			// 
			// l1
			// 
			this.l1.Location = new System.Drawing.Point(404, 13);
			this.l1.Name = "l1";
			this.l1.Size = new System.Drawing.Size(34, 20);
			this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l1.TabIndex = 513;
			this.l1.Text = "по:";
			this.l1.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.l1.Values.Image = null;
			this.l1.Values.Text = "по:";
			// 
			// l2
			// 
			this.l2.AutoSize = false;
			this.l2.Location = new System.Drawing.Point(757, 10);
			this.l2.Name = "l2";
			this.l2.Size = new System.Drawing.Size(147, 22);
			this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
			this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l2.TabIndex = 6;
			this.l2.Text = "Проведено в Интернет:";
			this.l2.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.l2.Values.Image = null;
			this.l2.Values.Text = "Проведено в Интернет:";
			this.l2.Visible = false;
			// 
			// l3
			// 
			this.l3.AutoSize = false;
			this.l3.Location = new System.Drawing.Point(757, 31);
			this.l3.Name = "l3";
			this.l3.Size = new System.Drawing.Size(66, 22);
			this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
			this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l3.TabIndex = 512;
			this.l3.Text = "Скачано:";
			this.l3.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.l3.Values.Image = null;
			this.l3.Values.Text = "Скачано:";
			this.l3.Visible = false;
			// 
			// cs
			// 
			this.cs.CheckButtons.Add(this.cbAll);
			this.cs.CheckButtons.Add(this.cbTopVisited);
			this.cs.CheckButtons.Add(this.cbTopTermins);
			this.cs.CheckButtons.Add(this.cbBlackList);
			this.cs.CheckButtons.Add(this.cbDownloads);
			this.cs.CheckedButtonChanged += new System.EventHandler(this.cs_CheckedButtonChanged);
			// 
			// cbAll
			// 
			this.cbAll.Location = new System.Drawing.Point(13, 54);
			this.cbAll.Name = "cbAll";
			this.cbAll.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.cbAll.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbAll.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbAll.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.cbAll.Size = new System.Drawing.Size(90, 26);
			this.cbAll.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbAll.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbAll.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbAll.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbAll.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbAll.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbAll.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbAll.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbAll.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbAll.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbAll.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbAll.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbAll.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbAll.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbAll.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbAll.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbAll.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbAll.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbAll.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbAll.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbAll.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbAll.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbAll.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbAll.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbAll.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.cbAll.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cbAll.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.cbAll.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbAll.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbAll.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.cbAll.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbAll.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbAll.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.cbAll.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbAll.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbAll.TabIndex = 30;
			this.cbAll.Text = "Все";
			this.cbAll.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.cbAll.Values.Image = null;
			this.cbAll.Values.Text = "Все";
			// 
			// cbTopVisited
			// 
			this.cbTopVisited.Location = new System.Drawing.Point(119, 54);
			this.cbTopVisited.Name = "cbTopVisited";
			this.cbTopVisited.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.cbTopVisited.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbTopVisited.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopVisited.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.cbTopVisited.Size = new System.Drawing.Size(152, 26);
			this.cbTopVisited.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbTopVisited.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopVisited.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbTopVisited.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopVisited.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopVisited.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopVisited.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbTopVisited.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbTopVisited.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbTopVisited.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopVisited.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbTopVisited.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopVisited.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopVisited.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopVisited.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbTopVisited.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbTopVisited.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbTopVisited.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopVisited.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbTopVisited.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopVisited.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopVisited.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopVisited.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbTopVisited.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbTopVisited.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.cbTopVisited.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cbTopVisited.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.cbTopVisited.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbTopVisited.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopVisited.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.cbTopVisited.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbTopVisited.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopVisited.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.cbTopVisited.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbTopVisited.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopVisited.TabIndex = 31;
			this.cbTopVisited.Text = "Самые посещаемые";
			this.cbTopVisited.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.cbTopVisited.Values.Image = null;
			this.cbTopVisited.Values.Text = "Самые посещаемые";
			// 
			// cbTopTermins
			// 
			this.cbTopTermins.Location = new System.Drawing.Point(286, 54);
			this.cbTopTermins.Name = "cbTopTermins";
			this.cbTopTermins.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.cbTopTermins.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbTopTermins.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopTermins.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.cbTopTermins.Size = new System.Drawing.Size(314, 26);
			this.cbTopTermins.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbTopTermins.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopTermins.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbTopTermins.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopTermins.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopTermins.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopTermins.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbTopTermins.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbTopTermins.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbTopTermins.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopTermins.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbTopTermins.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopTermins.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopTermins.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopTermins.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbTopTermins.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbTopTermins.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbTopTermins.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopTermins.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbTopTermins.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopTermins.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbTopTermins.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopTermins.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbTopTermins.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbTopTermins.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.cbTopTermins.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cbTopTermins.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.cbTopTermins.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbTopTermins.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopTermins.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.cbTopTermins.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbTopTermins.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopTermins.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.cbTopTermins.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbTopTermins.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbTopTermins.TabIndex = 32;
			this.cbTopTermins.Text = "С большим количеством запретных слов";
			this.cbTopTermins.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.cbTopTermins.Values.Image = null;
			this.cbTopTermins.Values.Text = "С большим количеством запретных слов";
			this.cbTopTermins.Visible = false;
			// 
			// cbBlackList
			// 
			this.cbBlackList.Location = new System.Drawing.Point(615, 54);
			this.cbBlackList.Name = "cbBlackList";
			this.cbBlackList.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.cbBlackList.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbBlackList.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbBlackList.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.cbBlackList.Size = new System.Drawing.Size(158, 26);
			this.cbBlackList.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbBlackList.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbBlackList.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbBlackList.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbBlackList.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbBlackList.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbBlackList.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbBlackList.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbBlackList.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbBlackList.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbBlackList.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbBlackList.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbBlackList.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbBlackList.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbBlackList.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbBlackList.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbBlackList.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbBlackList.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbBlackList.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbBlackList.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbBlackList.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbBlackList.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbBlackList.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbBlackList.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbBlackList.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.cbBlackList.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cbBlackList.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.cbBlackList.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbBlackList.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbBlackList.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.cbBlackList.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbBlackList.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbBlackList.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.cbBlackList.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbBlackList.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbBlackList.TabIndex = 33;
			this.cbBlackList.Text = "Запрещенные мной";
			this.cbBlackList.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.cbBlackList.Values.Image = null;
			this.cbBlackList.Values.Text = "Запрещенные мной";
			this.cbBlackList.Visible = false;
			// 
			// cbDownloads
			// 
			this.cbDownloads.Location = new System.Drawing.Point(831, 54);
			this.cbDownloads.Name = "cbDownloads";
			this.cbDownloads.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.cbDownloads.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbDownloads.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbDownloads.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.cbDownloads.Size = new System.Drawing.Size(152, 26);
			this.cbDownloads.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbDownloads.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbDownloads.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbDownloads.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbDownloads.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbDownloads.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbDownloads.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbDownloads.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbDownloads.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbDownloads.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbDownloads.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbDownloads.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbDownloads.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbDownloads.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbDownloads.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbDownloads.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbDownloads.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
			this.cbDownloads.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbDownloads.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedFlat;
			this.cbDownloads.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbDownloads.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
			this.cbDownloads.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbDownloads.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cbDownloads.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.cbDownloads.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.cbDownloads.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cbDownloads.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.cbDownloads.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbDownloads.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbDownloads.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.cbDownloads.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbDownloads.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbDownloads.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.cbDownloads.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.cbDownloads.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.cbDownloads.TabIndex = 34;
			this.cbDownloads.Text = "Скачанные файлы";
			this.cbDownloads.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.cbDownloads.Values.Image = null;
			this.cbDownloads.Values.Text = "Скачанные файлы";
			this.cbDownloads.Visible = false;
			// 
			// lSpentTime
			// 
			this.lSpentTime.Location = new System.Drawing.Point(899, 12);
			this.lSpentTime.Name = "lSpentTime";
			this.lSpentTime.Size = new System.Drawing.Size(78, 18);
			this.lSpentTime.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(181)))), ((int)(((byte)(48)))));
			this.lSpentTime.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lSpentTime.TabIndex = 515;
			this.lSpentTime.Text = "0 ч. 0 мин.";
			this.lSpentTime.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.lSpentTime.Values.Image = null;
			this.lSpentTime.Values.Text = "0 ч. 0 мин.";
			this.lSpentTime.Visible = false;
			// 
			// lTraffic
			// 
			this.lTraffic.Location = new System.Drawing.Point(817, 33);
			this.lTraffic.Name = "lTraffic";
			this.lTraffic.Size = new System.Drawing.Size(37, 18);
			this.lTraffic.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(181)))), ((int)(((byte)(48)))));
			this.lTraffic.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lTraffic.TabIndex = 516;
			this.lTraffic.Text = "0 Гб";
			this.lTraffic.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.lTraffic.Values.Image = null;
			this.lTraffic.Values.Text = "0 Гб";
			this.lTraffic.Visible = false;
			// 
			// pGrid
			// 
			this.pGrid.Controls.Add(this.beLeft);
			this.pGrid.Controls.Add(this.beRight);
			this.pGrid.Controls.Add(this.beBottom);
			this.pGrid.Controls.Add(this.beTop);
			this.pGrid.Controls.Add(this.pLoading);
			this.pGrid.Controls.Add(this.gv);
			this.pGrid.Location = new System.Drawing.Point(13, 96);
			this.pGrid.Name = "pGrid";
			this.pGrid.Size = new System.Drawing.Size(970, 400);
			this.pGrid.StateCommon.Color1 = System.Drawing.Color.White;
			this.pGrid.StateCommon.Color2 = System.Drawing.Color.White;
			this.pGrid.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.pGrid.TabIndex = 527;
			// 
			// beLeft
			// 
			this.beLeft.Location = new System.Drawing.Point(0, 2);
			this.beLeft.Name = "beLeft";
			this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beLeft.Size = new System.Drawing.Size(2, 396);
			this.beLeft.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.beLeft.StateCommon.Width = 2;
			this.beLeft.TabIndex = 530;
			// 
			// beRight
			// 
			this.beRight.Location = new System.Drawing.Point(968, 2);
			this.beRight.Name = "beRight";
			this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beRight.Size = new System.Drawing.Size(2, 396);
			this.beRight.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.beRight.StateCommon.Width = 2;
			this.beRight.TabIndex = 529;
			// 
			// beBottom
			// 
			this.beBottom.Location = new System.Drawing.Point(0, 398);
			this.beBottom.Name = "beBottom";
			this.beBottom.Size = new System.Drawing.Size(970, 2);
			this.beBottom.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.beBottom.StateCommon.Width = 2;
			this.beBottom.TabIndex = 528;
			// 
			// beTop
			// 
			this.beTop.Location = new System.Drawing.Point(0, 0);
			this.beTop.Name = "beTop";
			this.beTop.Size = new System.Drawing.Size(970, 2);
			this.beTop.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.beTop.StateCommon.Width = 2;
			this.beTop.TabIndex = 527;
			// 
			// gv
			// 
			this.gv.AllowUserToAddRows = false;
			this.gv.AllowUserToDeleteRows = false;
			this.gv.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.gv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.gv.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.gv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.gv.HideOuterBorders = true;
			this.gv.Location = new System.Drawing.Point(2, 2);
			this.gv.MultiSelect = false;
			this.gv.Name = "gv";
			this.gv.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
			this.gv.ReadOnly = true;
			this.gv.RowHeadersVisible = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			this.gv.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.gv.RowTemplate.Height = 26;
			this.gv.RowTemplate.ReadOnly = true;
			this.gv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.gv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gv.ShowCellErrors = false;
			this.gv.ShowEditingIcon = false;
			this.gv.ShowRowErrors = false;
			this.gv.Size = new System.Drawing.Size(966, 396);
			this.gv.StandardTab = true;
			this.gv.StateCommon.Background.Color1 = System.Drawing.Color.White;
			this.gv.StateCommon.Background.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridCustom;
			this.gv.StateCommon.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.gv.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.gv.StateCommon.DataCell.Content.Color1 = System.Drawing.Color.Black;
			this.gv.StateCommon.DataCell.Content.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.gv.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.gv.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.gv.StateCommon.HeaderColumn.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.White;
			this.gv.StateCommon.HeaderColumn.Border.Color2 = System.Drawing.Color.White;
			this.gv.StateCommon.HeaderColumn.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.gv.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.White;
			this.gv.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.gv.StateCommon.HeaderColumn.Content.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
			this.gv.StateNormal.DataCell.Border.Color1 = System.Drawing.Color.White;
			this.gv.StateNormal.DataCell.Border.Color2 = System.Drawing.Color.White;
			this.gv.StateNormal.DataCell.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateNormal.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.gv.StateNormal.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
			this.gv.StateSelected.DataCell.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Back.Color2 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateSelected.DataCell.Border.Color1 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Border.Color2 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateSelected.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.gv.TabIndex = 40;
			this.gv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellContentClick);
			// 
			// pbHelp
			// 
			this.pbHelp.BackgroundImage = global::Fence.Properties.Resources.I_HELP;
			this.pbHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbHelp.Location = new System.Drawing.Point(13, 496);
			this.pbHelp.Name = "pbHelp";
			this.pbHelp.Size = new System.Drawing.Size(84, 84);
			this.pbHelp.TabIndex = 528;
			this.pbHelp.TabStop = false;
			this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
			// 
			// linkChangePassword
			// 
			this.linkChangePassword.Location = new System.Drawing.Point(103, 526);
			this.linkChangePassword.Name = "linkChangePassword";
			this.linkChangePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.linkChangePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.linkChangePassword.Size = new System.Drawing.Size(160, 18);
			this.linkChangePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.linkChangePassword.StateCommon.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.linkChangePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			this.linkChangePassword.TabIndex = 50;
			this.linkChangePassword.Text = "Справка по этой странице";
			this.linkChangePassword.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.linkChangePassword.Values.Image = null;
			this.linkChangePassword.Values.Text = "Справка по этой странице";
			this.linkChangePassword.LinkClicked += new System.EventHandler(this.pbHelp_Click);
			// 
			// bFrom
			// 
			this.bFrom.Location = new System.Drawing.Point(251, 10);
			this.bFrom.Name = "bFrom";
			this.bFrom.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bFrom.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.OverrideDefault.Border.Color1 = System.Drawing.Color.Gray;
			this.bFrom.OverrideDefault.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bFrom.OverrideDefault.Border.Rounding = 0;
			this.bFrom.OverrideDefault.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.bFrom.OverrideDefault.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bFrom.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.OverrideFocus.Border.Color1 = System.Drawing.Color.Gray;
			this.bFrom.OverrideFocus.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bFrom.OverrideFocus.Border.Rounding = 0;
			this.bFrom.OverrideFocus.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.bFrom.OverrideFocus.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bFrom.Size = new System.Drawing.Size(150, 25);
			this.bFrom.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.bFrom.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
			this.bFrom.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bFrom.StateCommon.Border.Rounding = 0;
			this.bFrom.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.bFrom.StateCommon.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bFrom.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bFrom.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.StateNormal.Border.Color1 = System.Drawing.Color.Gray;
			this.bFrom.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bFrom.StateNormal.Border.Rounding = 0;
			this.bFrom.StatePressed.Back.Color1 = System.Drawing.Color.LightSkyBlue;
			this.bFrom.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
			this.bFrom.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bFrom.StatePressed.Border.Rounding = 0;
			this.bFrom.StateTracking.Back.Color1 = System.Drawing.Color.LightSkyBlue;
			this.bFrom.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
			this.bFrom.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bFrom.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bFrom.StateTracking.Border.Rounding = 0;
			this.bFrom.TabIndex = 0;
			this.bFrom.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.bFrom.Values.Image = null;
			this.bFrom.Values.ImageStates.ImageCheckedNormal = null;
			this.bFrom.Values.ImageStates.ImageCheckedPressed = null;
			this.bFrom.Values.ImageStates.ImageCheckedTracking = null;
			this.bFrom.Values.Text = global::Fence.Properties.Resources.S100211;
			this.bFrom.Click += new System.EventHandler(this.bFrom_Click);
			this.bFrom.DropDown += new System.EventHandler<ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs>(this.bFrom_DropDown);
			// 
			// bTo
			// 
			this.bTo.Location = new System.Drawing.Point(439, 10);
			this.bTo.Name = "bTo";
			this.bTo.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bTo.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.OverrideDefault.Border.Color1 = System.Drawing.Color.Gray;
			this.bTo.OverrideDefault.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bTo.OverrideDefault.Border.Rounding = 0;
			this.bTo.OverrideDefault.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.bTo.OverrideDefault.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bTo.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.OverrideFocus.Border.Color1 = System.Drawing.Color.Gray;
			this.bTo.OverrideFocus.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bTo.OverrideFocus.Border.Rounding = 0;
			this.bTo.OverrideFocus.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.bTo.OverrideFocus.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bTo.Size = new System.Drawing.Size(150, 25);
			this.bTo.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.bTo.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
			this.bTo.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bTo.StateCommon.Border.Rounding = 0;
			this.bTo.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.bTo.StateCommon.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bTo.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bTo.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.StateNormal.Border.Color1 = System.Drawing.Color.Gray;
			this.bTo.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bTo.StateNormal.Border.Rounding = 0;
			this.bTo.StatePressed.Back.Color1 = System.Drawing.Color.LightSkyBlue;
			this.bTo.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
			this.bTo.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bTo.StatePressed.Border.Rounding = 0;
			this.bTo.StateTracking.Back.Color1 = System.Drawing.Color.LightSkyBlue;
			this.bTo.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
			this.bTo.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bTo.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bTo.StateTracking.Border.Rounding = 0;
			this.bTo.TabIndex = 10;
			this.bTo.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.bTo.Values.Image = null;
			this.bTo.Values.ImageStates.ImageCheckedNormal = null;
			this.bTo.Values.ImageStates.ImageCheckedPressed = null;
			this.bTo.Values.ImageStates.ImageCheckedTracking = null;
			this.bTo.Values.Text = global::Fence.Properties.Resources.S100211;
			this.bTo.Click += new System.EventHandler(this.bTo_Click);
			this.bTo.DropDown += new System.EventHandler<ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs>(this.bTo_DropDown);
			// 
			// bwLoad
			// 
			this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoad_DoWork);
			this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
			// 
			// bClear
			// 
			this.bClear.Location = new System.Drawing.Point(831, 54);
			this.bClear.Name = "bClear";
			this.bClear.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bClear.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bClear.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bClear.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bClear.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bClear.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bClear.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bClear.Size = new System.Drawing.Size(152, 26);
			this.bClear.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bClear.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bClear.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bClear.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bClear.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bClear.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bClear.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bClear.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bClear.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bClear.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bClear.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bClear.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bClear.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bClear.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bClear.TabIndex = 39;
			this.bClear.Text = "Очистить журнал";
			this.bClear.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.bClear.Values.Image = global::Fence.Properties.Resources.I_TRASH;
			this.bClear.Values.ImageStates.ImageCheckedNormal = null;
			this.bClear.Values.ImageStates.ImageCheckedPressed = null;
			this.bClear.Values.ImageStates.ImageCheckedTracking = null;
			this.bClear.Values.Text = "Очистить журнал";
			this.bClear.Click += new System.EventHandler(this.bClear_Click);
			// 
			// pLoading
			// 
			this.pLoading.Controls.Add(this.ll1);
			this.pLoading.Controls.Add(this.ll0);
			this.pLoading.Controls.Add(this.pbIL);
			this.pLoading.Location = new System.Drawing.Point(2, 2);
			this.pLoading.Name = "pLoading";
			this.pLoading.Size = new System.Drawing.Size(966, 396);
			this.pLoading.TabIndex = 532;
			this.pLoading.Visible = false;
			// 
			// ll1
			// 
			this.ll1.Location = new System.Drawing.Point(326, 191);
			this.ll1.Margin = new System.Windows.Forms.Padding(0);
			this.ll1.Name = "ll1";
			this.ll1.Size = new System.Drawing.Size(385, 24);
			this.ll1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.ll1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ll1.TabIndex = 516;
			this.ll1.Text = "Выполняется подготовка данных к отображению";
			this.ll1.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.ll1.Values.Image = null;
			this.ll1.Values.Text = "Выполняется подготовка данных к отображению";
			// 
			// ll0
			// 
			this.ll0.Location = new System.Drawing.Point(326, 163);
			this.ll0.Margin = new System.Windows.Forms.Padding(0);
			this.ll0.Name = "ll0";
			this.ll0.Size = new System.Drawing.Size(250, 28);
			this.ll0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.ll0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ll0.TabIndex = 515;
			this.ll0.Text = "Пожалуйста, подождите...";
			this.ll0.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.ll0.Values.Image = null;
			this.ll0.Values.Text = "Пожалуйста, подождите...";
			// 
			// pbIL
			// 
			this.pbIL.BackColor = System.Drawing.Color.White;
			this.pbIL.BackgroundImage = global::Fence.Properties.Resources.I_LOADING;
			this.pbIL.Location = new System.Drawing.Point(275, 166);
			this.pbIL.Name = "pbIL";
			this.pbIL.Size = new System.Drawing.Size(48, 48);
			this.pbIL.TabIndex = 0;
			this.pbIL.TabStop = false;
			// 
			// bShow
			// 
			this.bShow.Location = new System.Drawing.Point(600, 10);
			this.bShow.Name = "bShow";
			this.bShow.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bShow.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bShow.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bShow.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bShow.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bShow.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bShow.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bShow.Size = new System.Drawing.Size(90, 26);
			this.bShow.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bShow.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bShow.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bShow.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bShow.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bShow.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bShow.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bShow.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bShow.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bShow.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bShow.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bShow.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bShow.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bShow.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
			this.bShow.TabIndex = 20;
			this.bShow.Text = "Показать";
			this.bShow.Values.ExtraText = global::Fence.Properties.Resources.S100211;
			this.bShow.Values.Image = null;
			this.bShow.Values.ImageStates.ImageCheckedNormal = null;
			this.bShow.Values.ImageStates.ImageCheckedPressed = null;
			this.bShow.Values.ImageStates.ImageCheckedTracking = null;
			this.bShow.Values.Text = "Показать";
			this.bShow.Click += new System.EventHandler(this.bShow_Click);
			// 
			// uControl
			// 
			this.uControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.uControl.BackColor = System.Drawing.Color.White;
			this.uControl.Location = new System.Drawing.Point(817, 503);
			this.uControl.Name = "uControl";
			this.uControl.Size = new System.Drawing.Size(171, 71);
			this.uControl.TabIndex = 500;
			// 
			// JournalTab
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.bClear);
			this.Controls.Add(this.bTo);
			this.Controls.Add(this.bFrom);
			this.Controls.Add(this.linkChangePassword);
			this.Controls.Add(this.pbHelp);
			this.Controls.Add(this.pGrid);
			this.Controls.Add(this.cbDownloads);
			this.Controls.Add(this.cbBlackList);
			this.Controls.Add(this.cbTopTermins);
			this.Controls.Add(this.cbTopVisited);
			this.Controls.Add(this.cbAll);
			this.Controls.Add(this.bShow);
			this.Controls.Add(this.lTraffic);
			this.Controls.Add(this.lSpentTime);
			this.Controls.Add(this.uControl);
			this.Controls.Add(this.l2);
			this.Controls.Add(this.l3);
			this.Controls.Add(this.l1);
			this.Controls.Add(this.l0);
			this.Name = "JournalTab";
			this.Size = new System.Drawing.Size(998, 584);
			this.Load += new System.EventHandler(this.JournalTab_Load);
			this.ParentChanged += new System.EventHandler(this.JournalTab_ParentChanged);
			((System.ComponentModel.ISupportInitialize)(this.pGrid)).EndInit();
			this.pGrid.ResumeLayout(false);
			this.pGrid.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
			this.pLoading.ResumeLayout(false);
			this.pLoading.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIL)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		public JournalTab()
		{
			this.InitializeComponent();
			// Back to the first of the month: on the 17th, Day - 1 is 16, so AddDays(-16) lands on
			// the 1st; on the 1st it adds zero.
			this.m_dtFrom = DateTime.Now.Date.AddDays(-(DateTime.Now.Date.Day - 1));
			this.m_dtTo = DateTime.Now.Date;

			// Writes the initial range into the two drop buttons so they show it before the first
			// load.
			this.ShowDates();
		}


		/// <summary>
		/// Both the help picture and the link label are wired to this handler.
		/// </summary>
		private void pbHelp_Click(object sender, EventArgs e)
		{
			// The path is the app folder joined with the help file name; a missing file gets an
			// error box instead of a process start.
			if (!File.Exists(Engine.App.AppPath + Engine.App.HELP_FILENAME))
			{
				MessageForm.Show(Properties.Resources.S200300, Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
			}
			else
			{
				Process proc = new Process();
				proc.StartInfo.FileName = Engine.App.AppPath + Engine.App.HELP_FILENAME;
				proc.Start();
			}
		}


		private void JournalTab_Load(object sender, EventArgs e)
		{
			// Selecting the first mode may itself raise cs_CheckedButtonChanged and start a load.
			// The busy check below then keeps RunWorkerAsync from being called twice, which would
			// throw while a run is active.
			this.cs.CheckedIndex = 0;
			if (this.bwLoad.IsBusy)
			{
				return;
			}

			this.ShowData();
		}


		private void cs_CheckedButtonChanged(object sender, EventArgs e)
		{
			// A mode switch during a load starts nothing. The completion handler reads
			// cs.CheckedIndex when it runs, so the grid follows whatever mode is selected by then.
			if (this.bwLoad.IsBusy)
			{
				return;
			}

			this.ShowData();
		}


		private void bShow_Click(object sender, EventArgs e)
		{
			if (this.bwLoad.IsBusy)
			{
				return;
			}

			this.ShowData();
		}


		/// <summary>
		/// Callers must check bwLoad.IsBusy first, because RunWorkerAsync throws while a run is
		/// active. The controls disabled here are re-enabled at the start of
		/// bwLoad_RunWorkerCompleted.
		/// </summary>
		public void ShowData()
		{
			this.Cursor = Cursors.WaitCursor;
			this.gv.Visible = false;
			this.pLoading.Visible = true;
			this.bFrom.Enabled = this.bTo.Enabled = this.bShow.Enabled = this.cbAll.Enabled = this.cbTopVisited.Enabled = this.bClear.Enabled = false;
			this.bwLoad.RunWorkerAsync();
		}


		private void gv_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks arrive with row index -1 and carry no DataRow.
			if (e.RowIndex == -1)
			{
				return;
			}

			// The column layout depends on the mode. In mode 0, column 0 is the host link and
			// column 3 the allow/deny action; in mode 1, only column 0 is a link.
			switch (this.cs.CheckedIndex)
			{
				case 0:
				{
					if (e.ColumnIndex == 0)
					{
						// Each grid row carries its source DataRow in Tag, set when the row was
						// added, so the host comes from the data even after the grid is sorted.
						DataRow row = (DataRow)gv.Rows[e.RowIndex].Tag;
						Process.Start("http://" + row["Host"]);
					}
					else if (e.ColumnIndex == 3)
					{
						DataRow row = (DataRow)gv.Rows[e.RowIndex].Tag;
						// The host is read from field 1 and the access flag from field 3 of the
						// stored row, by position rather than by name.
						string sHost = Convert.ToString(row[1]);

						// A blocked visit (flag false) means the action unblocks. If the host is
						// already on the allow list, a warning is shown and nothing changes.
						// Otherwise the host moves from the block list to the allow list in both
						// AppData and db_filter, and a policy-update event is sent.
						if (!Convert.ToBoolean(row[3]))
						{
							if (Engine.db.AppData.WhiteList.HostExist(sHost))
							{
								MessageForm.Show(string.Format(Properties.Resources.S200602, sHost), Properties.Resources.S200002, MessageFormIcon.Warning);
								return;
							}

							Engine.db.AppData.BlackList.RemoveHost(sHost);
							Engine.db.AppData.WhiteList.AddHost(sHost);
							Engine.db.db_filter.RemoveBlackHost(sHost);
							Engine.db.db_filter.AddWhiteHost(sHost);
							Engine.db.AppData.SendPolicyUpdatedEvent();

							MessageForm.Show(string.Format(Fence.Properties.Resources.S200601, sHost), Fence.Properties.Resources.S200001, MessageFormIcon.Information);
						}
						else
						{
							// This is the mirror case for an allowed visit. It is refused if the
							// host is already blocked; otherwise the host moves to the block list
							// in both stores.
							if (Engine.db.AppData.BlackList.HostExist(sHost))
							{
								MessageForm.Show(string.Format(Properties.Resources.S200604, sHost), Properties.Resources.S200002, MessageFormIcon.Warning);
								return;
							}

							Engine.db.AppData.WhiteList.RemoveHost(sHost);
							Engine.db.AppData.BlackList.AddHost(sHost);
							Engine.db.db_filter.RemoveWhiteHost(sHost);
							Engine.db.db_filter.AddBlackHost(sHost);
							Engine.db.AppData.SendPolicyUpdatedEvent();

							MessageForm.Show(string.Format(Fence.Properties.Resources.S200603, sHost), Fence.Properties.Resources.S200001, MessageFormIcon.Information);
						}
					}
				} break;

				case 1:
				{
					if (e.ColumnIndex == 0)
					{
						DataRow row = (DataRow)gv.Rows[e.RowIndex].Tag;
						Process.Start("http://" + row["Host"]);
					}
				} break;
			}
		}


		/// <summary>
		/// Only the two dates go into the filter; the mode is chosen by which journal query
		/// receives it.
		/// </summary>
		private JournalFilter GetFilter()
		{
			JournalFilter j = new JournalFilter();
			j.BeginDate = this.m_dtFrom;
			j.EndDate = this.m_dtTo;
			return j;
		}


		private void bClear_Click(object sender, EventArgs e)
		{
			if (MessageForm.Show(Properties.Resources.S200700, Properties.Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes)
			{
				// Rows are cleared but the columns stay, so the grid keeps its layout with no
				// entries.
				Engine.db.db_filter.ClearJournal();
				this.gv.Rows.Clear();
			}
		}


		/// <summary>
		/// Runs on a worker thread and loads nothing itself. It only attaches the list-change
		/// handlers on the first run; the journal query happens in the completion handler on the UI
		/// thread.
		/// </summary>
		private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
		{
			if (!m_bIsHostListChangedSubscribed)
			{
				Engine.db.AppData.BlackList.HostListChanged += BlackList_HostListChanged;
				Engine.db.AppData.WhiteList.HostListChanged += WhiteList_HostListChanged;
				m_bIsHostListChangedSubscribed = true;
			}
		}


		private void WhiteList_HostListChanged(object sender, EventArgs e)
		{
			// Changes made while the control is shown are ignored; only a detached control
			// remembers to reload when re-parented.
			if (this.Parent == null)
				this.m_bIsRefreshRequired = true;
		}

		private void BlackList_HostListChanged(object sender, EventArgs e)
		{
			if (this.Parent == null)
				this.m_bIsRefreshRequired = true;
		}


		private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The controls come back before the range check below, so an invalid range still
			// leaves the tab usable.
			this.gv.Visible = true;
			this.pLoading.Visible = false;
			this.bFrom.Enabled = this.bTo.Enabled = this.bShow.Enabled = this.cbAll.Enabled = this.cbTopVisited.Enabled = this.bClear.Enabled = true;
			this.Cursor = Cursors.Default;

			// Both rows and columns are dropped because each mode builds its own column set.
			this.gv.Rows.Clear();
			this.gv.Columns.Clear();

			switch (this.cs.CheckedIndex)
			{
				case 0:
				{
					// The columns go into the grid before their link colours are set: Mono's
					// DataGridViewLinkColumn needs its grid for those.
					DataGridViewLinkColumn colHost = new DataGridViewLinkColumn();
					KryptonDataGridViewTextBoxColumn colTime = new KryptonDataGridViewTextBoxColumn();
					KryptonDataGridViewTextBoxColumn colAccess = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
					DataGridViewLinkColumn colAction = new DataGridViewLinkColumn();
					KryptonDataGridViewTextBoxColumn colCategories = new KryptonDataGridViewTextBoxColumn();
					this.gv.Columns.AddRange(colHost, colTime, colAccess, colAction, colCategories);
                    colHost.HeaderText = "Адрес страницы";
					colHost.Width = 300;
					colHost.ValueType = typeof(string);
					colHost.TrackVisitedState = false;
					colHost.LinkColor = Color.RoyalBlue;
					colHost.SortMode = DataGridViewColumnSortMode.Automatic;

                    colTime.HeaderText = "Время посещения";
					colTime.Width = 190;
					colTime.ValueType = typeof(DateTime);

                    colAccess.HeaderText = "Доступ";
					colAccess.Width = 100;
					colAccess.ValueType = typeof(string);
					colAccess.SortMode = DataGridViewColumnSortMode.NotSortable;

                    colAction.HeaderText = "Действие";
					colAction.Width = 100;
					colAction.ValueType = typeof(string);
					colAction.VisitedLinkColor = Color.Silver;
					colAction.SortMode = DataGridViewColumnSortMode.NotSortable;

                    colCategories.HeaderText = "Категории";
					colCategories.Width = 280;
					colCategories.ValueType = typeof(string);
					colCategories.SortMode = DataGridViewColumnSortMode.NotSortable;
					
					JournalFilter j = GetFilter();
					
					// A start date after the end shows a warning and leaves the grid with columns
					// but no rows.
					if (j.BeginDate > j.EndDate)
					{
						MessageForm.Show(Properties.Resources.S200600, Properties.Resources.S200005, MessageFormIcon.Warning);
						return;
					}

					foreach (DataRow row in Engine.db.AppData.Journal.GetRecords(j).Rows)
					{
						this.gv.Rows.Add(row["Host"], row["RequestTime"], (bool)row["Accessed"] ? "Разрешен" : "Запрещен", (bool)row["Accessed"] ? "Запретить" : "Разрешить", row["CategoryNames"]);
						// Tag holds the DataRow for gv_CellContentClick.
						this.gv.Rows[this.gv.RowCount - 1].Tag = row;

						DataGridViewLinkCell cell = (DataGridViewLinkCell)this.gv.Rows[this.gv.RowCount - 1].Cells[3];
						string sHost = Convert.ToString(row["Host"]);
						
						// For an allowed visit, the action link is silver if the host is now on
						// the block list and red otherwise. For a blocked visit, it is silver if
						// the host is now on the allow list and green otherwise. Silver marks a
						// host whose list already matches what the action would do, the same case
						// the click handler refuses.
						if ((bool)row["Accessed"])
						{
							if (Engine.db.AppData.BlackList.HostExist(sHost))
							{
								cell.LinkColor = Color.Silver;
							}
							else
							{
								cell.LinkColor = (bool)row["Accessed"] ? Color.Red : Color.Green;
							}
						}
						else
						{
							if (Engine.db.AppData.WhiteList.HostExist(sHost))
							{
								cell.LinkColor = Color.Silver;
							}
							else
							{
								cell.LinkColor = (bool)row["Accessed"] ? Color.Red : Color.Green;
							}
						}
					}

					// Column 1 holds the visit time here, so the newest visits come first.
					this.gv.Sort(this.gv.Columns[1], ListSortDirection.Descending);
				} break;

				case 1:
				{
					// The columns go into the grid before their link colours are set: Mono's
					// DataGridViewLinkColumn needs its grid for those.
					DataGridViewLinkColumn colHost = new DataGridViewLinkColumn();
					KryptonDataGridViewTextBoxColumn colCount = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
					KryptonDataGridViewTextBoxColumn colCategories = new KryptonDataGridViewTextBoxColumn();
					this.gv.Columns.AddRange(colHost, colCount, colCategories);
                    colHost.HeaderText = "Адрес страницы";
					colHost.Width = 466;
					colHost.ValueType = typeof(string);
					colHost.TrackVisitedState = false;
					colHost.LinkColor = Color.RoyalBlue;
					colHost.SortMode = DataGridViewColumnSortMode.Automatic;

                    colCount.HeaderText = "Обращений";
					colCount.Width = 140;
					colCount.ValueType = typeof(int);

                    colCategories.HeaderText = "Категории";
					colCategories.Width = 360;
					colCategories.ValueType = typeof(string);
					colCategories.SortMode = DataGridViewColumnSortMode.NotSortable;

					JournalFilter j = GetFilter();
					
					if (j.BeginDate > j.EndDate)
					{
						MessageForm.Show(Properties.Resources.S200600, Properties.Resources.S200005, MessageFormIcon.Warning);
						return;
					}

					foreach (DataRow row in Engine.db.AppData.Journal.GetMostVisited(j).Rows)
					{
						this.gv.Rows.Add(row["Host"], row["Count"], row["CategoryNames"]);
						this.gv.Rows[this.gv.RowCount - 1].Tag = row;
					}

					// Column 1 holds the request count here, so the most requested hosts come
					// first.
					this.gv.Sort(this.gv.Columns[1], ListSortDirection.Descending);

				} break;
			}
		}


		private void JournalTab_ParentChanged(object sender, EventArgs e)
		{
			// Removal from a parent needs no work.
			if (this.Parent == null)
				return;

			// A range ending today or later may have gained entries while the control was hidden,
			// so it always reloads on return.
			if (this.m_dtTo >= DateTime.Today)
				this.m_bIsRefreshRequired = true;

			// A load still running when the tab comes back leaves the flag set for the next time.
			if (this.m_bIsRefreshRequired && !this.bwLoad.IsBusy)
			{
				this.ShowData();
				this.m_bIsRefreshRequired = false;
			}
		}


		#region календарь

		private void bFrom_Click(object sender, EventArgs e)
		{
			this.ShowFromCalendar();
		}

		private void bFrom_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)
		{
			this.ShowFromCalendar();
		}

		private void bTo_Click(object sender, EventArgs e)
		{
			this.ShowToCalendar();
		}

		private void bTo_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)
		{
			this.ShowToCalendar();
		}

		/// <summary>
		/// Only the field and the button text change; no reload starts here.
		/// </summary>
		private void _popup_OnDateFromChanged(object sender, DateChangedEventArgs e)
		{
			this.m_dtFrom = e.Date;
			this.ShowDates();
		}

		private void _popup_OnDateToChanged(object sender, DateChangedEventArgs e)
		{
			this.m_dtTo = e.Date;
			this.ShowDates();
		}


		private void ShowDates()
		{
			// Month names follow the current culture.
			this.bFrom.Text = this.m_dtFrom.Date.ToString("d MMMM, yyyy");
			this.bTo.Text = this.m_dtTo.Date.ToString("d MMMM, yyyy");
		}

		private void ShowFromCalendar()
		{
			PopupCalendar _popup = new PopupCalendar();
			// Screen position comes from adding the main form's position to the button's control
			// coordinates, 2 pixels below the button plus a fixed 124 offset.
			_popup.Top = this.bFrom.Bottom + 2 + Engine.App.MainForm.Top + 124;
			// Centred on the button: with a 150-wide button and a 250-wide popup, Left is the
			// button's left minus 50, plus the form's left.
			_popup.Left = this.bFrom.Left - (_popup.Width - this.bFrom.Width) / 2 + Engine.App.MainForm.Left;
			_popup.Value = this.m_dtFrom;
			_popup.OnDateChanged += _popup_OnDateFromChanged;
			// The dialog is modal, so the date handler can run while it is open; the popup is
			// disposed as soon as it closes.
			_popup.ShowDialog();
			_popup.Dispose();
		}

		/// <summary>
		/// Same placement and lifetime as ShowFromCalendar, but bound to bTo and m_dtTo.
		/// </summary>
		private void ShowToCalendar()
		{
			PopupCalendar _popup = new PopupCalendar();
			_popup.Top = this.bTo.Bottom + 2 + Engine.App.MainForm.Top + 124;
			_popup.Left = this.bTo.Left - (_popup.Width - this.bTo.Width) / 2 + Engine.App.MainForm.Left;
			_popup.Value = this.m_dtTo;
			_popup.OnDateChanged += _popup_OnDateToChanged;
			_popup.ShowDialog();
			_popup.Dispose();
		}

		#endregion

    }
}
