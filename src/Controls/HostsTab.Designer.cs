namespace Fence.Controls
{
	partial class HostsTab
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pGrid = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.gv = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.gvcDomain = new System.Windows.Forms.DataGridViewLinkColumn();
			this.gvcAccess = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
			this.gvcAction = new System.Windows.Forms.DataGridViewLinkColumn();
			this.gvcControl = new System.Windows.Forms.DataGridViewLinkColumn();
			this.bwLoad = new System.ComponentModel.BackgroundWorker();
			this.cbAccess = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.epHost = new System.Windows.Forms.ErrorProvider( this.components );
			this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tbHost = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.uControl = new Fence.Controls.ControlPanel();
			this.bClearWhite = new Fence.Controls.FenceButton();
			this.bClearBlack = new Fence.Controls.FenceButton();
			this.cbAddHost = new Fence.Controls.FenceButton();
			this.pLoading = new Fence.Controls.DoubleBufferPanel();
			this.ll1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.ll0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pbIL = new System.Windows.Forms.PictureBox();
			( (System.ComponentModel.ISupportInitialize)( this.pGrid ) ).BeginInit();
			this.pGrid.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.gv ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.epHost ) ).BeginInit();
			this.pLoading.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pbIL ) ).BeginInit();
			this.SuspendLayout();
			// 
			// pGrid
			// 
			this.pGrid.Controls.Add( this.beLeft );
			this.pGrid.Controls.Add( this.beRight );
			this.pGrid.Controls.Add( this.beBottom );
			this.pGrid.Controls.Add( this.beTop );
			this.pGrid.Controls.Add( this.pLoading );
			this.pGrid.Controls.Add( this.gv );
			this.pGrid.Location = new System.Drawing.Point( 13, 96 );
			this.pGrid.Name = "pGrid";
			this.pGrid.Size = new System.Drawing.Size( 970, 400 );
			this.pGrid.StateCommon.Color1 = System.Drawing.Color.White;
			this.pGrid.StateCommon.Color2 = System.Drawing.Color.White;
			this.pGrid.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.pGrid.TabIndex = 528;
			// 
			// beLeft
			// 
			this.beLeft.Location = new System.Drawing.Point( 0, 2 );
			this.beLeft.Name = "beLeft";
			this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beLeft.Size = new System.Drawing.Size( 2, 396 );
			this.beLeft.StateCommon.Color1 = System.Drawing.Color.FromArgb( 172, 168, 153 );
			this.beLeft.StateCommon.Width = 2;
			this.beLeft.TabIndex = 530;
			// 
			// beRight
			// 
			this.beRight.Location = new System.Drawing.Point( 968, 2 );
			this.beRight.Name = "beRight";
			this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beRight.Size = new System.Drawing.Size( 2, 396 );
			this.beRight.StateCommon.Color1 = System.Drawing.Color.FromArgb( 172, 168, 153 );
			this.beRight.StateCommon.Width = 2;
			this.beRight.TabIndex = 529;
			// 
			// beBottom
			// 
			this.beBottom.Location = new System.Drawing.Point( 0, 398 );
			this.beBottom.Name = "beBottom";
			this.beBottom.Size = new System.Drawing.Size( 970, 2 );
			this.beBottom.StateCommon.Color1 = System.Drawing.Color.FromArgb( 172, 168, 153 );
			this.beBottom.StateCommon.Width = 2;
			this.beBottom.TabIndex = 528;
			// 
			// beTop
			// 
			this.beTop.Location = new System.Drawing.Point( 0, 0 );
			this.beTop.Name = "beTop";
			this.beTop.Size = new System.Drawing.Size( 970, 2 );
			this.beTop.StateCommon.Color1 = System.Drawing.Color.FromArgb( 172, 168, 153 );
			this.beTop.StateCommon.Width = 2;
			this.beTop.TabIndex = 527;
			// 
			// gv
			// 
			this.gv.AllowUserToAddRows = false;
			this.gv.AllowUserToDeleteRows = false;
			this.gv.AllowUserToResizeRows = false;
			dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb( 236, 233, 216 );
			this.gv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle29;
			this.gv.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.gv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gv.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.gvcDomain,
            this.gvcAccess,
            this.gvcAction,
            this.gvcControl} );
			this.gv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.gv.HideOuterBorders = true;
			this.gv.Location = new System.Drawing.Point( 2, 2 );
			this.gv.MultiSelect = false;
			this.gv.Name = "gv";
			this.gv.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007BlueWhite;
			this.gv.ReadOnly = true;
			this.gv.RowHeadersVisible = false;
			dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
			this.gv.RowsDefaultCellStyle = dataGridViewCellStyle27;
			this.gv.RowTemplate.Height = 26;
			this.gv.RowTemplate.ReadOnly = true;
			this.gv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.gv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gv.ShowCellErrors = false;
			this.gv.ShowEditingIcon = false;
			this.gv.ShowRowErrors = false;
			this.gv.Size = new System.Drawing.Size( 966, 396 );
			this.gv.StandardTab = true;
			this.gv.StateCommon.Background.Color1 = System.Drawing.Color.White;
			this.gv.StateCommon.Background.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.gv.StateCommon.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.gv.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)( ( ( ( ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom )
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left )
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right ) ) );
			this.gv.StateCommon.DataCell.Content.Color1 = System.Drawing.Color.Black;
			this.gv.StateCommon.DataCell.Content.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.gv.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb( 172, 168, 153 );
			this.gv.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb( 172, 168, 153 );
			this.gv.StateCommon.HeaderColumn.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.White;
			this.gv.StateCommon.HeaderColumn.Border.Color2 = System.Drawing.Color.White;
			this.gv.StateCommon.HeaderColumn.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateCommon.HeaderColumn.Border.DrawBorders = ( (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)( ( ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right ) ) );
			this.gv.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.White;
			this.gv.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.gv.StateCommon.HeaderColumn.Content.Padding = new System.Windows.Forms.Padding( 6, 3, 6, 3 );
			this.gv.StateNormal.DataCell.Border.Color1 = System.Drawing.Color.White;
			this.gv.StateNormal.DataCell.Border.Color2 = System.Drawing.Color.White;
			this.gv.StateNormal.DataCell.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateNormal.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.gv.StateNormal.DataCell.Border.DrawBorders = ( (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)( ( ( ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom )
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right ) ) );
			this.gv.StateSelected.DataCell.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Back.Color2 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateSelected.DataCell.Border.Color1 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Border.Color2 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.gv.StateSelected.DataCell.Border.DrawBorders = ( (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)( ( ( ( ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom )
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left )
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right ) ) );
			this.gv.TabIndex = 30;
			this.gv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.gv_CellContentClick );
			// 
			// gvcDomain
			// 
			this.gvcDomain.HeaderText = "Адрес страницы";
			this.gvcDomain.LinkColor = System.Drawing.Color.RoyalBlue;
			this.gvcDomain.Name = "gvcDomain";
			this.gvcDomain.ReadOnly = true;
			this.gvcDomain.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.gvcDomain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.gvcDomain.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
			this.gvcDomain.Width = 400;
			// 
			// gvcAccess
			// 
			this.gvcAccess.HeaderText = "Доступ";
			this.gvcAccess.Name = "gvcAccess";
			this.gvcAccess.ReadOnly = true;
			this.gvcAccess.Width = 200;
			// 
			// gvcAction
			// 
			this.gvcAction.HeaderText = "Действие";
			this.gvcAction.Name = "gvcAction";
			this.gvcAction.ReadOnly = true;
			this.gvcAction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.gvcAction.Width = 200;
			// 
			// gvcControl
			// 
			this.gvcControl.ActiveLinkColor = System.Drawing.Color.Gray;
			this.gvcControl.HeaderText = "Контроль";
			this.gvcControl.LinkColor = System.Drawing.Color.Gray;
			this.gvcControl.Name = "gvcControl";
			this.gvcControl.ReadOnly = true;
			this.gvcControl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.gvcControl.VisitedLinkColor = System.Drawing.Color.Gray;
			this.gvcControl.Width = 200;
			// 
			// bwLoad
			// 
			this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler( this.bwLoad_DoWork );
			this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.bwLoad_RunWorkerCompleted );
			// 
			// cbAccess
			// 
			this.cbAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAccess.DropDownWidth = 121;
			this.cbAccess.FormattingEnabled = false;
			this.cbAccess.Items.AddRange( new object[] {
            "Запрещен",
            "Разрешен"} );
			this.cbAccess.Location = new System.Drawing.Point( 226, 536 );
			this.cbAccess.Name = "cbAccess";
			this.cbAccess.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
			this.cbAccess.Size = new System.Drawing.Size( 121, 22 );
			this.cbAccess.StateActive.ComboBox.Content.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.cbAccess.TabIndex = 50;
			// 
			// l2
			// 
			this.l2.Location = new System.Drawing.Point( 15, 512 );
			this.l2.Name = "l2";
			this.l2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
			this.l2.Size = new System.Drawing.Size( 58, 20 );
			this.l2.StateCommon.ShortText.Font = new System.Drawing.Font( "Verdana", 9.75F );
			this.l2.TabIndex = 532;
			this.l2.Text = "Адрес:";
			this.l2.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.l2.Values.Image = null;
			this.l2.Values.Text = "Адрес:";
			// 
			// l3
			// 
			this.l3.Location = new System.Drawing.Point( 226, 512 );
			this.l3.Name = "l3";
			this.l3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
			this.l3.Size = new System.Drawing.Size( 65, 20 );
			this.l3.StateNormal.ShortText.Font = new System.Drawing.Font( "Verdana", 9.75F );
			this.l3.TabIndex = 533;
			this.l3.Text = "Доступ:";
			this.l3.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.l3.Values.Image = null;
			this.l3.Values.Text = "Доступ:";
			// 
			// epHost
			// 
			this.epHost.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.epHost.ContainerControl = this;
			// 
			// l0
			// 
			this.l0.AutoSize = false;
			this.l0.Location = new System.Drawing.Point( 13, 6 );
			this.l0.Name = "l0";
			this.l0.Size = new System.Drawing.Size( 451, 29 );
			this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l0.StateCommon.ShortText.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.l0.TabIndex = 536;
			this.l0.Text = "Строго контролируемые сайты";
			this.l0.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.l0.Values.Image = null;
			this.l0.Values.Text = "Строго контролируемые сайты";
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new System.Drawing.Point( 15, 34 );
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
			this.kryptonLabel1.Size = new System.Drawing.Size( 521, 47 );
			this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
			this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.kryptonLabel1.TabIndex = 537;
			this.kryptonLabel1.Text = "Список \"Разрешенные\" и \"Запрещенные\" применяется ко всем группам.\r\nХосты, добавл" +
				"енные в группированном ресурсе, будут облданы приоритетом.";
			this.kryptonLabel1.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.kryptonLabel1.Values.Image = null;
			this.kryptonLabel1.Values.Text = "Список \"Разрешенные\" и \"Запрещенные\" применяется ко всем группам.\r\nХосты, добавл" +
				"енные в группированном ресурсе, будут облданы приоритетом.";
			// 
			// l4
			// 
			this.l4.Location = new System.Drawing.Point( 810, 38 );
			this.l4.Name = "l4";
			this.l4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
			this.l4.Size = new System.Drawing.Size( 84, 18 );
			this.l4.StateCommon.ShortText.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.l4.TabIndex = 540;
			this.l4.Text = "Удалить все:";
			this.l4.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.l4.Values.Image = null;
			this.l4.Values.Text = "Удалить все:";
			// 
			// tbHost
			// 
			this.tbHost.Location = new System.Drawing.Point( 15, 536 );
			this.tbHost.Name = "tbHost";
			this.tbHost.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
			this.tbHost.Size = new System.Drawing.Size( 196, 22 );
			this.tbHost.StateCommon.Content.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.tbHost.TabIndex = 40;
			this.tbHost.TextChanged += new System.EventHandler( this.tbHost_TextChanged );
			// 
			// uControl
			// 
			this.uControl.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.uControl.BackColor = System.Drawing.Color.White;
			this.uControl.Location = new System.Drawing.Point( 817, 503 );
			this.uControl.Name = "uControl";
			this.uControl.Size = new System.Drawing.Size( 171, 71 );
			this.uControl.TabIndex = 70;
			// 
			// bClearWhite
			// 
			this.bClearWhite.Location = new System.Drawing.Point( 739, 61 );
			this.bClearWhite.Name = "bClearWhite";
			this.bClearWhite.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bClearWhite.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearWhite.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bClearWhite.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearWhite.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
			this.bClearWhite.Size = new System.Drawing.Size( 122, 26 );
			this.bClearWhite.StateCommon.Content.ShortText.Font = new System.Drawing.Font( "Tahoma", 9F );
			this.bClearWhite.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.bClearWhite.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearWhite.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bClearWhite.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.bClearWhite.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearWhite.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			this.bClearWhite.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearWhite.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bClearWhite.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearWhite.TabIndex = 10;
			this.bClearWhite.Text = "Разрешенные";
			this.bClearWhite.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.bClearWhite.Values.Image = null;
			this.bClearWhite.Values.ImageStates.ImageCheckedNormal = null;
			this.bClearWhite.Values.ImageStates.ImageCheckedPressed = null;
			this.bClearWhite.Values.ImageStates.ImageCheckedTracking = null;
			this.bClearWhite.Values.Text = "Разрешенные";
			this.bClearWhite.Click += new System.EventHandler( this.bClearWhite_Click );
			// 
			// bClearBlack
			// 
			this.bClearBlack.Location = new System.Drawing.Point( 867, 60 );
			this.bClearBlack.Name = "bClearBlack";
			this.bClearBlack.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bClearBlack.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearBlack.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bClearBlack.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearBlack.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
			this.bClearBlack.Size = new System.Drawing.Size( 116, 26 );
			this.bClearBlack.StateCommon.Content.ShortText.Font = new System.Drawing.Font( "Tahoma", 9F );
			this.bClearBlack.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.bClearBlack.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearBlack.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bClearBlack.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.bClearBlack.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearBlack.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			this.bClearBlack.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearBlack.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.bClearBlack.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.bClearBlack.TabIndex = 20;
			this.bClearBlack.Text = "Запрещенные";
			this.bClearBlack.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.bClearBlack.Values.Image = null;
			this.bClearBlack.Values.ImageStates.ImageCheckedNormal = null;
			this.bClearBlack.Values.ImageStates.ImageCheckedPressed = null;
			this.bClearBlack.Values.ImageStates.ImageCheckedTracking = null;
			this.bClearBlack.Values.Text = "Запрещенные";
			this.bClearBlack.Click += new System.EventHandler( this.bClearBlack_Click );
			// 
			// cbAddHost
			// 
			this.cbAddHost.Location = new System.Drawing.Point( 362, 535 );
			this.cbAddHost.Name = "cbAddHost";
			this.cbAddHost.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.cbAddHost.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.cbAddHost.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.cbAddHost.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.cbAddHost.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.cbAddHost.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.cbAddHost.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
			this.cbAddHost.Size = new System.Drawing.Size( 129, 26 );
			this.cbAddHost.StateCommon.Content.ShortText.Font = new System.Drawing.Font( "Tahoma", 9F );
			this.cbAddHost.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.cbAddHost.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.cbAddHost.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.cbAddHost.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.cbAddHost.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.cbAddHost.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.cbAddHost.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.cbAddHost.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.cbAddHost.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			this.cbAddHost.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.cbAddHost.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.cbAddHost.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
			this.cbAddHost.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.cbAddHost.TabIndex = 60;
			this.cbAddHost.Text = "Добавить адрес";
			this.cbAddHost.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.cbAddHost.Values.Image = null;
			this.cbAddHost.Values.ImageStates.ImageCheckedNormal = null;
			this.cbAddHost.Values.ImageStates.ImageCheckedPressed = null;
			this.cbAddHost.Values.ImageStates.ImageCheckedTracking = null;
			this.cbAddHost.Values.Text = "Добавить адрес";
			this.cbAddHost.Click += new System.EventHandler( this.cbAddHost_Click );
			// 
			// pLoading
			// 
			this.pLoading.Controls.Add( this.ll1 );
			this.pLoading.Controls.Add( this.ll0 );
			this.pLoading.Controls.Add( this.pbIL );
			this.pLoading.Location = new System.Drawing.Point( 2, 2 );
			this.pLoading.Name = "pLoading";
			this.pLoading.Size = new System.Drawing.Size( 966, 396 );
			this.pLoading.TabIndex = 30;
			this.pLoading.Visible = false;
			// 
			// ll1
			// 
			this.ll1.Location = new System.Drawing.Point( 326, 191 );
			this.ll1.Margin = new System.Windows.Forms.Padding( 0 );
			this.ll1.Name = "ll1";
			this.ll1.Size = new System.Drawing.Size( 385, 24 );
			this.ll1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.ll1.StateCommon.ShortText.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.ll1.TabIndex = 516;
			this.ll1.Text = "Выполняется подготовка данных к отображению";
			this.ll1.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.ll1.Values.Image = null;
			this.ll1.Values.Text = "Выполняется подготовка данных к отображению";
			// 
			// ll0
			// 
			this.ll0.Location = new System.Drawing.Point( 326, 163 );
			this.ll0.Margin = new System.Windows.Forms.Padding( 0 );
			this.ll0.Name = "ll0";
			this.ll0.Size = new System.Drawing.Size( 250, 28 );
			this.ll0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.ll0.StateCommon.ShortText.Font = new System.Drawing.Font( "Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.ll0.TabIndex = 515;
			this.ll0.Text = "Пожалуйста, подождите...";
			this.ll0.Values.ExtraText = global::Fence.Properties.Resources.S100207;
			this.ll0.Values.Image = null;
			this.ll0.Values.Text = "Пожалуйста, подождите...";
			// 
			// pbIL
			// 
			this.pbIL.BackColor = System.Drawing.Color.White;
			this.pbIL.BackgroundImage = global::Fence.Properties.Resources.I_LOADING;
			this.pbIL.Location = new System.Drawing.Point( 275, 166 );
			this.pbIL.Name = "pbIL";
			this.pbIL.Size = new System.Drawing.Size( 48, 48 );
			this.pbIL.TabIndex = 0;
			this.pbIL.TabStop = false;
			// 
			// HostsTab
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add( this.uControl );
			this.Controls.Add( this.tbHost );
			this.Controls.Add( this.l4 );
			this.Controls.Add( this.bClearWhite );
			this.Controls.Add( this.bClearBlack );
			this.Controls.Add( this.kryptonLabel1 );
			this.Controls.Add( this.l0 );
			this.Controls.Add( this.cbAddHost );
			this.Controls.Add( this.l3 );
			this.Controls.Add( this.l2 );
			this.Controls.Add( this.cbAccess );
			this.Controls.Add( this.pGrid );
			this.Name = "HostsTab";
			this.Size = new System.Drawing.Size( 998, 584 );
			this.Load += new System.EventHandler( this.HostsTab_Load );
			this.ParentChanged += new System.EventHandler( this.HostsTab_ParentChanged );
			( (System.ComponentModel.ISupportInitialize)( this.pGrid ) ).EndInit();
			this.pGrid.ResumeLayout( false );
			this.pGrid.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.gv ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.epHost ) ).EndInit();
			this.pLoading.ResumeLayout( false );
			this.pLoading.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pbIL ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonPanel pGrid;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
		private DoubleBufferPanel pLoading;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel ll1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel ll0;
		private System.Windows.Forms.PictureBox pbIL;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gv;
		private System.ComponentModel.BackgroundWorker bwLoad;
		private System.Windows.Forms.DataGridViewLinkColumn gvcDomain;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn gvcAccess;
		private System.Windows.Forms.DataGridViewLinkColumn gvcAction;
		private System.Windows.Forms.DataGridViewLinkColumn gvcControl;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbAccess;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
		private System.Windows.Forms.ErrorProvider epHost;
		private FenceButton cbAddHost;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
		private FenceButton bClearWhite;
		private FenceButton bClearBlack;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbHost;
		private ControlPanel uControl;
	}
}
