/*
 * Draws a weekly grid of seven day rows by 24 hourly cells and lets the user switch cells on and
 * off with the mouse, reporting each batch of changes through OnTimeTableChanged. The cell list
 * m_TableCells holds the state. Every paint of the inner panel rebuilds m_Cells, the corner
 * polygons that RecognizeArea and SelectCells hit-test against, so hit testing works only after
 * the first paint. A single click toggles one cell, or a whole day through its header cell. A
 * left-button drag selects a block through MouseDown, MouseMove and MouseUp, and the context menu
 * then sets the whole block on or off. CheckCell is the only place here that sets a cell's
 * Selected, and it appends each cell it sets to m_ChangedTableCells, which the handlers clear
 * before a batch and pass on in the event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI;
using System.Windows.Forms;
using Fence.Engine.Entities;

namespace Fence.Controls
{
    /// <summary>
    /// All painting and mouse input happen on the docked pContent panel, not on the control itself;
    /// the context menu is not attached to any control and is opened by hand from MouseUp.
    /// </summary>
    public class FullTimeTable : System.Windows.Forms.UserControl
    {
        // Ширина ячейки
        private const int CELL_WIDTH = 19;
        // Высота ячейки
        private const int CELL_HEIGHT = 22;
        // Ширина заголовка
        private const int HEADER_CELL_WIDTH = 27;
        //  Каждые 6 часов разделитель
        private const int SEPARATE_EACH_HOURS = 6;
        // Смещение рисунков по X
        private const int FIGURE_X_OFFSET = 0;
        // Смещение рисунков по Y
        private const int FIGURE_Y_OFFSET = 20;
        // Отступание
        private const int TEXT_MARGIN = 3;
        // Перевод секунд
        private const int CELL_SECONDS = 3600;
        // Прозрачность элементов при disabled
        protected const int DISABLED_COLOR_ALPHA = 128;

        //*************************************************************************

        private System.ComponentModel.IContainer components;
        private DoubleBufferPanel pContent;
        private ContextMenuStrip cm;
        private ToolStripMenuItem miCancel;
        private ToolStripSeparator ml;
        private ToolStripMenuItem miOff;
        private ToolStripMenuItem miOn;
        private ToolTip tt;

        //*************************************************************************

        // Цвет границы
        protected Color m_BorderColor = Color.DarkGray;
        // Цвет разделительной((каждые 6 часов) границы
        protected Color m_SeparatorBorderColor = Color.DimGray;
        // Цвет границы выбранного дня
        protected Color m_CheckedCellBorderColor = Color.LightCoral;
        // Цвет границы выделения
        protected Color m_SelectionBorderColor = Color.Green;
        // Цвет ячейки
        protected Color m_CellColor = Color.White;
        // Цвет выбранной ячейки
        protected Color m_CellCheckedColor = Color.FromArgb(222, 26, 34);
        // Цвет текста
        protected Color m_TextColor = Color.DarkGray;

        //***************************************

        // Ячейки по которым кликали(для выбора всей ячейки)
        protected Dictionary<Pair, Point[]> m_Cells;
        // Временные ячейки
        protected List<TimeTableCellInfo> m_TableCells;
        // Выбранные ячейки
        protected List<TimeTableCellInfo> m_SelectedTableCells;
        // Измененные ячейки
        protected List<TimeTableCellInfo> m_ChangedTableCells;

        // Индикатор выбора ячеек
        protected bool m_bIsSelecting = false;

        // Точка старт при выборе ячеек
        protected Point m_StartSelectionPoint;

        // Последняя отображенная подсказка
        protected string m_sLastToolTip;

        //*************************************************************************

        /// <summary>
        ///     Обработчик изменения состояния ячейки расписания
        /// </summary>
        public event TimeTableChangedEventHandler OnTimeTableChanged;

        /// <summary>
        /// Builds a default table of 7 × 24 = 168 one-hour cells (CELL_SECONDS each), with false
        /// passed as the state argument, so the control can paint before FillTimeTable is called.
        /// Row index i is cast to DayOfWeek, so row 0 holds .NET's DayOfWeek value 0 (Sunday).
        /// </summary>
        public FullTimeTable()
        {
            InitializeComponent();

            // m_Cells stays empty until the first paint, so RecognizeArea returns null for every
            // point before then.
            m_Cells = new Dictionary<Pair, Point[]>();
            m_TableCells = new List<TimeTableCellInfo>();
            m_SelectedTableCells = new List<TimeTableCellInfo>();
            m_ChangedTableCells = new List<TimeTableCellInfo>();

            // Рисуем расписание
            for (int iDay = 0; iDay < 7; iDay++)
            {
                for (int iWorkingHour = 0; iWorkingHour < 24; iWorkingHour++)
                {
                    m_TableCells.Add(new TimeTableCellInfo(iWorkingHour, false, CELL_SECONDS, (DayOfWeek)iDay));
                }
            }
        }

        /// <summary>
        /// The designer container owns the context menu and tooltip, which were created with it in
        /// InitializeComponent, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// miOn carries Tag "False" and miOff carries Tag "True"; miChangeSelectionStatus_Click
        /// parses that Tag as the state to apply, so the tag decides the action, not the text. The
        /// panel routes both MouseClick and MouseDoubleClick to one handler, so a quick second
        /// click, which WinForms reports as a double click instead of a plain click, still toggles.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cm = new ContextMenuStrip(this.components);
            this.miOn = new ToolStripMenuItem();
            this.miOff = new ToolStripMenuItem();
            this.ml = new ToolStripSeparator();
            this.miCancel = new ToolStripMenuItem();
            this.tt = new ToolTip(this.components);
            this.pContent = new DoubleBufferPanel();
            this.cm.SuspendLayout();
            this.SuspendLayout();
            // 
            // cm
            // 
            this.cm.Font = new Font("Segoe UI", 8.25F);
            this.cm.Items.AddRange(new ToolStripItem[] {
            this.miOn,
            this.miOff,
            this.ml,
            this.miCancel});
            this.cm.Name = "cm";
            this.cm.RenderMode = ToolStripRenderMode.Professional;
            this.cm.Size = new Size(205, 98);
            this.cm.Opening += new System.ComponentModel.CancelEventHandler(this.cm_Opening);
            // 
            // miOn
            // 
            this.miOn.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.miOn.ForeColor = Color.Black;
            this.miOn.Name = "miOn";
            this.miOn.Size = new Size(204, 22);
            this.miOn.Tag = "False";
            this.miOn.Text = "Фильтр включен";
            this.miOn.Click += new EventHandler(this.miChangeSelectionStatus_Click);
            // 
            // miOff
            // 
            this.miOff.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.miOff.ForeColor = Color.Black;
            this.miOff.Name = "miOff";
            this.miOff.Size = new Size(204, 22);
            this.miOff.Tag = "True";
            this.miOff.Text = "Фильтр выключен";
            this.miOff.Click += new EventHandler(this.miChangeSelectionStatus_Click);
            // 
            // ml
            // 
            this.ml.Name = "ml";
            this.ml.Size = new Size(201, 6);
            // 
            // miCancel
            // 
            this.miCancel.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.miCancel.ForeColor = Color.Black;
            this.miCancel.Name = "miCancel";
            this.miCancel.Size = new Size(204, 22);
            this.miCancel.Text = "Отменить выделение";
            this.miCancel.Click += new EventHandler(this.miCancel_Click);
            // 
            // tt
            // 
            this.tt.BackColor = Color.FromArgb(250, 232, 169);
            // 
            // pContent
            // 
            this.pContent.Dock = DockStyle.Fill;
            this.pContent.Location = new Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new Size(566, 215);
            this.pContent.TabIndex = 0;
            this.pContent.Paint += new PaintEventHandler(this.pContent_Paint);
            this.pContent.MouseMove += new MouseEventHandler(this.pContent_MouseMove);
            this.pContent.MouseDoubleClick += new MouseEventHandler(this.pContent_MouseClick);
            this.pContent.MouseClick += new MouseEventHandler(this.pContent_MouseClick);
            this.pContent.MouseDown += new MouseEventHandler(this.pContent_MouseDown);
            this.pContent.MouseUp += new MouseEventHandler(this.pContent_MouseUp);
            // 
            // FullTimeTable
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pContent);
            this.Name = "FullTimeTable";
            this.Size = new Size(566, 215);
            this.cm.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     Заполнение временных ячеек
        /// </summary>
        /// <param name="TimeTable">Таблица расписания</param>
        public virtual void FillTimeTable(List<TimeTableCellInfo> TimeTable)
        {
            // Keeps the caller's list reference rather than a copy, so later clicks change the
            // caller's TimeTableCellInfo objects directly. Drawing looks cells up by day and
            // number and reads Selected.Value, so the list is expected to hold every day 0–6 with
            // numbers 0–23 and a non-null state.
            m_TableCells = TimeTable;
            this.Refresh();
        }

        /// <summary>
        ///     Отрисовка расписания
        /// </summary>
        private void pContent_Paint(object sender, PaintEventArgs e)
        {
            // Every repaint goes through DrawTimeTable, which also rebuilds the hit-test polygons
            // used by the mouse handlers.
            DrawTimeTable(e.Graphics);
        }

        /// <summary>
        ///     Отрисовка расписания
        /// </summary>
        protected void DrawTimeTable(Graphics grfx)
        {
            // Cleared first so the stored polygons always match the layout of this paint and
            // entries do not pile up across paints.
            m_Cells.Clear();

            #region Инструменты отрисовки линий и текста

            // Перо границы
            Pen borderPen = new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
            // Перо выделения
            Pen selectedPen = new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SelectionBorderColor), 2);
            // Перо разделителя
            Pen separatorPen = new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SeparatorBorderColor));

            // Шрифт текста
            Font font = new Font("Tahoma", 9);
            // Шрифт текста
            Font headerDayFont = new Font("Tahoma", 9, FontStyle.Bold);
            // Перо текста
            Brush textBrush = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_TextColor));

            // Перо ячейки
            Brush cellBrush = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CellColor));
            // Перо выбранной ячейки
            Brush cellCheckedBrush = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CellCheckedColor));

            #endregion

            // Рисуем расписание
            for (int iDay = 0; iDay < 7; iDay++)
            {
                // Ыыы. Так уж доелось. Начал снизу. Поэтому тут обратый ичет
                for (int iWorkingHour = 24; iWorkingHour >= 0; iWorkingHour--)
                {
                    // Если перв¤я ячейка, то это 0 надо запихнуть
                    if (iDay == 0 && iWorkingHour == 1)
                    {
                        // Column index 1 is the first hour cell, so the "0" label is centred on
                        // the grid's left edge at x = 27: half its measured width is subtracted,
                        // plus one pixel, and it sits at y = 4, above the first row.
                        string szHour = "0";
                        SizeF size = grfx.MeasureString(szHour, headerDayFont);
                        grfx.DrawString(szHour, headerDayFont, textBrush, HEADER_CELL_WIDTH + CELL_WIDTH * 0 - size.Width / 2 + 1, 4);
                    }

                    // Каждые ¤ часов запихиваем номера в разделител¤х
                    if (iDay == 0 && iWorkingHour > 0 && GetCellAt(iDay, iWorkingHour - 1).EndSecond % (CELL_SECONDS * SEPARATE_EACH_HOURS) == 0)
                    {
                        // Labels six-hour boundaries on the top strip only, during row 0. If the
                        // cell drawn in column 12 ends at second 43200, then 43200 / 21600 = 2 and
                        // 2 × 6 gives "12", centred on that column's right edge at x = 27 + 19 ×
                        // 12 = 255.
                        string szHour = Convert.ToString(GetCellAt(iDay, iWorkingHour - 1).EndSecond / (CELL_SECONDS * SEPARATE_EACH_HOURS) * SEPARATE_EACH_HOURS);
                        SizeF size = grfx.MeasureString(szHour, headerDayFont);
                        grfx.DrawString(szHour, headerDayFont, textBrush, HEADER_CELL_WIDTH + CELL_WIDTH * iWorkingHour - size.Width / 2 + 1, 4);
                    }

                    #region Делаем заголовок

                    // Column index 0 is the day header and every other index k draws hour cell k −
                    // 1. The loop counts down from 24, so within a row the hour cells are painted
                    // right to left and the header last; the header's polygon is stored under key
                    // (day, −1).
                    if (iWorkingHour == 0)
                    {
                        // Типа сдвигаем перед выбором, чтобы ячейки
                        // рисовались одна за другой
                        int iOff = (iDay != 0 ? 0 : 1);

                        // Ячейка заголовка
                        Rectangle cellRect = new Rectangle(0, FIGURE_Y_OFFSET + iDay * CELL_HEIGHT,
                            HEADER_CELL_WIDTH, CELL_HEIGHT);

                        // Добавл¤ем ячейку в список
                        m_Cells.Add(new Pair(iDay, -1),
                            new Point[] { new Point(cellRect.Left, cellRect.Bottom),
                            new Point(cellRect.Left, cellRect.Top),
                            new Point(cellRect.Right, cellRect.Top), 
                            new Point(cellRect.Right, cellRect.Bottom)});

                        // Рисуем границы
                        grfx.DrawRectangle(borderPen, cellRect);
                        // The separator on the header's right edge starts one pixel lower on row 0
                        // (iOff), the same offset the hour cells' right borders use on that row.
                        grfx.DrawLine(separatorPen, HEADER_CELL_WIDTH, FIGURE_Y_OFFSET + CELL_HEIGHT * iDay + iOff,
                            HEADER_CELL_WIDTH, FIGURE_Y_OFFSET + CELL_HEIGHT * (iDay + 1));

                        // Row names are resource strings chosen by the row index and drawn inset
                        // by TEXT_MARGIN from the header's top-left corner.
                        string szDayOfWeek = string.Empty;
                        switch (iDay)
                        {
                            case 0: szDayOfWeek = Properties.Resources.S100800; break;
                            case 1: szDayOfWeek = Properties.Resources.S100801; break;
                            case 2: szDayOfWeek = Properties.Resources.S100802; break;
                            case 3: szDayOfWeek = Properties.Resources.S100803; break;
                            case 4: szDayOfWeek = Properties.Resources.S100804; break;
                            case 5: szDayOfWeek = Properties.Resources.S100805; break;
                            case 6: szDayOfWeek = Properties.Resources.S100806; break;
                        }
                        // Рисуем текст
                        grfx.DrawString(szDayOfWeek, font, textBrush, TEXT_MARGIN, FIGURE_Y_OFFSET + iDay * CELL_HEIGHT + TEXT_MARGIN);
                    }
                    else
                    {
                        // Ячейка
                        TimeTableCellInfo cell = GetCellAt(iDay, iWorkingHour - 1);

                        // Ыыы. Замышки с литаного железа. Разделитель первого дня рисует не в той области, а со смещением на день. (((
                        // Вот и решили этот геморой)
                        int iOff = (iDay != 0 ? 0 : 1);

                        // Рисуем границы
                        using (Pen upperPen = UpperBorderPen(cell))
                            grfx.DrawLine(upperPen, HEADER_CELL_WIDTH + CELL_WIDTH * (iWorkingHour - 1), FIGURE_Y_OFFSET + CELL_HEIGHT * iDay,
                                HEADER_CELL_WIDTH + CELL_WIDTH * iWorkingHour, FIGURE_Y_OFFSET + CELL_HEIGHT * iDay);
                        // Each hour cell draws only its top and right edges: the left edge comes
                        // from its neighbour or the header separator, and the bottom edge from the
                        // next row's top line or the closing line under the grid. Each pen is
                        // created per call by the helper and disposed by the using block.
                        using (Pen rightPen = RightBorderPen(cell))
                            grfx.DrawLine(rightPen, HEADER_CELL_WIDTH + CELL_WIDTH * iWorkingHour, FIGURE_Y_OFFSET + CELL_HEIGHT * iDay + iOff,
                                HEADER_CELL_WIDTH + CELL_WIDTH * iWorkingHour, FIGURE_Y_OFFSET + CELL_HEIGHT * (iDay + 1));

                        // Ячейка
                        Rectangle cellRect = new Rectangle(
                            HEADER_CELL_WIDTH + CELL_WIDTH * (iWorkingHour - 1) + 1,
                            FIGURE_Y_OFFSET + CELL_HEIGHT * iDay + 1,
                            18, 21);

                        // Добавляем ячейку в список
                        m_Cells.Add(new Pair(iDay, iWorkingHour - 1),
                            new Point[] { new Point(cellRect.Left, cellRect.Bottom),
                            new Point(cellRect.Left, cellRect.Top),
                            new Point(cellRect.Right, cellRect.Top), 
                            new Point(cellRect.Right, cellRect.Bottom)});

                        // The fill rectangle is 18 × 21, one pixel inside the 19 × 22 grid square,
                        // so it never covers the border lines, and the same inset rectangle is
                        // stored for hit testing. Example: row 1, hour 3 covers x 85–103, y 43–64.
                        // The closing line drawn after the loop sits at y = 174 = 20 + 7 × 22,
                        // under the last row.
                        grfx.FillRectangle(cell.Selected.Value ? cellCheckedBrush : cellBrush, cellRect);
                    }

                    #endregion
                }
            }
            
            // Рисуем границу снизу
            grfx.DrawLine(borderPen, HEADER_CELL_WIDTH, 174, HEADER_CELL_WIDTH + 24 * CELL_WIDTH, 174);

            // Выделяем блок
            if (m_SelectedTableCells.Count > 1)
            {
                // Выбираем крайние точки
                Pair selectionCells = GetSelectionCellPoints();

                // Only a multi-cell selection gets a frame, matching MouseUp, which opens the menu
                // only for more than one cell.
                if (selectionCells != null)
                {
                    TimeTableCellInfo cellFirst = (TimeTableCellInfo)selectionCells.First;
                    TimeTableCellInfo cellSecond = (TimeTableCellInfo)selectionCells.Second;
                    // Ищем точки границ
                    foreach (TimeTableCellInfo cell in m_SelectedTableCells)
                    {
                        // Order is by day first, then by number, so for a rectangular block the
                        // two ends found are its top-left and bottom-right cells.
                        if (cell.Day < cellFirst.Day)
                        {
                            cellFirst = cell;
                        }
                        else if (cell.Day == cellFirst.Day && cell.Number < cellFirst.Number)
                        {
                            cellFirst = cell;
                        }

                        if (cell.Day > cellSecond.Day)
                        {
                            cellSecond = cell;
                        }
                        else if (cell.Day == cellSecond.Day && cell.Number > cellSecond.Number)
                        {
                            cellSecond = cell;
                        }
                    }

                    // Example: a block over days 1–2 and hours 3–5 gives x = 27 + 3 × 19 = 84, y =
                    // 20 + 22 × 1 = 42, width 3 × 19 = 57 and height 2 × 22 = 44, a frame drawn
                    // with a 2-pixel pen on the grid lines around the block.
                    grfx.DrawRectangle(selectedPen,
                        HEADER_CELL_WIDTH + cellFirst.Number * CELL_WIDTH, FIGURE_Y_OFFSET + CELL_HEIGHT * (int)cellFirst.Day,
                        (cellSecond.Number - cellFirst.Number + 1) * CELL_WIDTH, ((int)cellSecond.Day - (int)cellFirst.Day + 1) * CELL_HEIGHT);
                }
            }

            // The pens, fonts and brushes are created fresh on every paint, with alpha 128 when
            // the control is disabled, and are released here at the end.
            borderPen.Dispose();
            selectedPen.Dispose();
            separatorPen.Dispose();
            font.Dispose();
            headerDayFont.Dispose();
            textBrush.Dispose();
            cellBrush.Dispose();
            cellCheckedBrush.Dispose();
        }

        /// <summary>
        ///     Получение крайних точек выделенных ячеек
        /// </summary>
        /// <returns>Крайние точки</returns>
        protected virtual Pair GetSelectionCellPoints()
        {
            // Returns null for an empty selection; callers check for null before casting First and
            // Second.
            if (m_SelectedTableCells.Count == 0)
            {
                return null;
            }

            // Both ends start at the first selected cell, so a one-cell selection returns that
            // cell twice.
            TimeTableCellInfo cellFirst = m_SelectedTableCells[0];
            TimeTableCellInfo cellSecond = m_SelectedTableCells[0];

            // Ищем точки границ
            foreach (TimeTableCellInfo cell in m_SelectedTableCells)
            {
                // Ordering is by day, then by number: (day 1, hour 20) comes before (day 2, hour
                // 0), so the ends are not a separate minimum and maximum hour.
                if (cell.Day < cellFirst.Day)
                {
                    cellFirst = cell;
                }
                else if (cell.Day == cellFirst.Day && cell.Number < cellFirst.Number)
                {
                    cellFirst = cell;
                }

                if (cell.Day > cellSecond.Day)
                {
                    cellSecond = cell;
                }
                else if (cell.Day == cellSecond.Day && cell.Number > cellSecond.Number)
                {
                    cellSecond = cell;
                }
            }

            // First holds the earliest cell and Second the latest, both TimeTableCellInfo objects
            // taken from the selection list.
            return new Pair(cellFirst, cellSecond);
        }

        /// <summary>
        ///     Обработчкик клика по ячейке
        /// </summary>
        private void pContent_MouseClick(object sender, MouseEventArgs e)
        {
            // Лечим выделение. Может не успевает пометить свое окончание(MouseUp)
            if (m_SelectedTableCells.Count <= 1)
            {
                // Ищем выбраную область
                Pair area = RecognizeArea(e.Location);

                // Runs only when at most one cell is selected, because a drag that selected
                // several cells is finished through the context menu, and WinForms raises
                // MouseClick after MouseUp for that same press. A point outside every stored
                // polygon, such as the label strip above the rows, does nothing.
                if (area == null)
                {
                    return;
                }

                // Area keys are the boxed ints stored by DrawTimeTable: day 0–6 and hour 0–23, or
                // −1 for a day header.
                int day = (int)area.First;
                int hour = (int)area.Second;

                // Cleared before the batch because CheckCell only appends to it.
                m_ChangedTableCells.Clear();

                if (day >= 0 && day <= 6)
                {
                    // Ячейка
                    if (hour >= 0 && hour < 24)
                    {
                        // Scans the whole list for the matching cell; CheckCell then searches
                        // again by day and number to set it.
                        for (int i = 0; i < m_TableCells.Count; i++)
                        {
                            if ((int)m_TableCells[i].Day == day && m_TableCells[i].Number == hour)
                            {
                                // Меняем статус выбора
                                if (m_TableCells[i].Selected == null)
                                {
                                    // A cell with no state yet (null) becomes off, as does a cell
                                    // that is on; only a cell that is off becomes on.
                                    CheckCell((DayOfWeek)day, hour, false, false);
                                }
                                else
                                {
                                    if (m_TableCells[i].Selected.Value)
                                    {
                                        CheckCell((DayOfWeek)day, hour, false, false);
                                    }
                                    else
                                    {
                                        CheckCell((DayOfWeek)day, hour, true, false);
                                    }
                                }

                            }
                        }
                        // Заголовок
                    }
                    else if (hour == -1)
                    {
                        // Header click: if every cell of that day is on, the whole day turns off;
                        // if any cell is off, the whole day turns on. Example: 23 on and 1 off
                        // turns all 24 on.
                        bool bChecked = true;

                        // Проверяем выбраны делали ячейки или нет
                        foreach (TimeTableCellInfo cell in m_TableCells)
                        {
                            if ((int)cell.Day == day)
                            {
                                // Если не выбрана учитываем это
                                if (!cell.Selected.Value)
                                {
                                    bChecked = false;
                                    break;
                                }
                            }
                        }

                        // Меняем статус выбора на противоположный
                        for (int i = 0; i < m_TableCells.Count; i++)
                        {
                            // Every cell of the day is passed to CheckCell by its own number, so
                            // all of them land in m_ChangedTableCells, including those whose state
                            // stays the same.
                            if ((int)m_TableCells[i].Day == day)
                            {
                                CheckCell((DayOfWeek)day, m_TableCells[i].Number, !bChecked, false);
                            }
                        }
                    }
                }

                // Оповещаем об изменении
                if (OnTimeTableChanged != null && m_ChangedTableCells.Count > 0)
                {
                    // Listeners get an array copy of the recorded cells; the event fires only when
                    // at least one CheckCell call found its cell.
                    OnTimeTableChanged(this, new TimeTableEventArgs(m_ChangedTableCells.ToArray()));
                }

                // Repaints so the new fills and border colours show; this also rebuilds the
                // hit-test polygons.
                this.Refresh();
            }
        }

        /// <summary>
        ///     Метод, для установки состояния ячейкам
        /// </summary>
        /// <param name="Day">День выбора</param>
        /// <param name="CellNumber">Номер выбора(0-23)</param>
        /// <param name="Checked">Статус выбора</param>
        /// <param name="NeedToUpdate">Обновить расписание после выбора</param>
        public virtual void CheckCell(DayOfWeek Day, int CellNumber, bool Checked, bool NeedToUpdate)
        {
            // Stops at the first cell with this day and number; if none exists, nothing changes
            // and nothing is recorded.
            foreach (TimeTableCellInfo cell in m_TableCells)
            {
                // Ищем ячейку
                if (cell.Day == Day && cell.Number == CellNumber)
                {
                    // Проставляем статус, добавляем ячейку в измененные, выходим
                    cell.Selected = Checked;
                    // Appends without clearing; the click and menu handlers clear the list before
                    // each batch.
                    m_ChangedTableCells.Add(cell);
                    break;
                }
            }

            // Internal callers pass false and refresh once after the whole batch instead of once
            // per cell.
            if (NeedToUpdate)
            {
                this.Refresh();
            }
        }

        /// <summary>
        ///     Получение карандаша для верхней границы(Из-за смены цвета)
        /// </summary>
        /// <param name="Cell">Ячейка</param>
        /// <returns>Перо(с границей)</returns>
        protected Pen UpperBorderPen(TimeTableCellInfo Cell)
        {
            // Первый день не обрабатываем
            if ((int)Cell.Day == 0)
            {
                // Row 0 has no row above, so its top edge always uses the plain border colour. The
                // caller owns each returned Pen and disposes it.
                return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
            }

            #region Определяем границу

            // Only the top edge between two cells that are both on, this one and the cell at the
            // same hour in the row above, gets m_CheckedCellBorderColor; every other top edge uses
            // the plain border colour.
            if (Cell.Selected.Value)
            {
                if (GetCellAt((int)Cell.Day - 1, Cell.Number).Selected.Value)
                {
                    return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CheckedCellBorderColor));
                }
                else
                {
                    return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
                }
            }
            else
            {
                return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
            }

            #endregion
        }

        /// <summary>
        ///     Получение карандаша для правой границы(Из-за смены цвета)
        /// </summary>
        /// <param name="Cell">Ячейка</param>
        /// <returns>Перо(с границей)</returns>
        protected Pen RightBorderPen(TimeTableCellInfo Cell)
        {
            // Последний час - разделитель(черный)
            if (Cell.Number == 23)
            {
                // Hour 23 ends the row, so its right edge is always the separator colour and no
                // right neighbour is looked up.
                return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SeparatorBorderColor));
            }

            #region Определяем границу

            if (Cell.Selected.Value)
            {
                // Between two cells in the same row that are both on, the edge takes
                // m_CheckedCellBorderColor, which takes precedence over the six-hour separator.
                if (GetCellAt((int)Cell.Day, Cell.Number + 1).Selected.Value)
                {
                    return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CheckedCellBorderColor));
                }
                else if (Cell.EndSecond % (CELL_SECONDS * SEPARATE_EACH_HOURS) == 0)
                {
                    return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SeparatorBorderColor));
                }
                else
                {
                    return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
                }
            }
            else
            {
                // An edge that ends a six-hour block uses the separator colour: EndSecond 21600
                // gives 21600 % 21600 = 0, separator, while 25200 gives 3600, plain border.
                if (Cell.EndSecond % (CELL_SECONDS * SEPARATE_EACH_HOURS) == 0)
                {
                    return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SeparatorBorderColor));
                }
                else
                {
                    return new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
                }
            }            

            #endregion
        }

        /// <summary>
        ///     Получение ячейки из списка ячеек
        /// </summary>
        /// <param name="Day">День</param>
        /// <param name="Number">Номер ячейки</param>
        /// <returns>Ячейка</returns>
        protected TimeTableCellInfo GetCellAt(int Day, int Number)
        {
            // Linear search by day index and number; each paint calls it several times per cell.
            foreach (TimeTableCellInfo cell in m_TableCells)
            {
                if ((int)cell.Day == Day && cell.Number == Number)
                {
                    return cell;
                }
            }

            // Null when no cell has this day and number.
            return null;
        }

        /// <summary>
        ///     Проверка попадания точки в четырехугольник
        /// </summary>
        protected bool IsPointInQuadrangle(Point[] Points, Point CheckPoint)
        {
            // Вычисление граней
            for (int i = 0; i < Points.Length; i++)
            {
                // Если последняя то с первой проводим границу. В противном случае - с i + 1
                Point pFirst;
                Point pSecond;
                // The last corner is joined back to the first, so four corners give four edges.
                if (i != Points.Length - 1)
                {
                    pFirst = Points[i];
                    pSecond = Points[i + 1];
                }
                else
                {
                    pFirst = Points[i];
                    pSecond = Points[0];
                }

                // Если ошибка, то выходим
                if (CalculateEdge(pFirst, pSecond, CheckPoint) > 0)
                {
                    // A positive edge value means the point lies on the outer side of that edge;
                    // zero, a point on the edge line, still counts as inside. With corners ordered
                    // bottom-left, top-left, top-right, bottom-right as DrawTimeTable stores them,
                    // the square (0,0)–(10,10) gives −50 for (5,5) on every edge, while (15,5)
                    // gives +50 on the right edge and is rejected.
                    return false;
                }
            }

            // Only convex quadrangles with that winding work; with the opposite winding every
            // interior point would give positive values and be rejected.
            return true;
        }
        private int CalculateEdge(Point P1, Point P2, Point CheckPoint)
        {
            // The negated cross product of the edge vector P1→P2 and the vector P1→CheckPoint; its
            // sign tells which side of the edge the point lies on.
            return (P1.Y - CheckPoint.Y) * (P2.X - P1.X) - (CheckPoint.X - P1.X) * (P1.Y - P2.Y);
        }

        /// <summary>
        ///     Определяем область таблицы
        /// </summary>
        /// <param name="pt">Точка</param>
        /// <returns>Область(Номер дня, номер ячейки[-1 - заголовок])</returns>
        protected virtual Pair RecognizeArea(Point pt)
        {
            // Returns the key of the first stored polygon that contains the point; thanks to the
            // one-pixel insets no two hour cells overlap. Example: (100, 50) falls within x 85–103
            // and y 43–64, so the result is (1, 3).
            foreach (KeyValuePair<Pair, Point[]> cell in m_Cells)
            {
                if (IsPointInQuadrangle(cell.Value, pt))
                {
                    return cell.Key;
                }
            }

            // Null when the point misses every polygon, or before the first paint has filled
            // m_Cells.
            return null;
        }

        /// <summary>
        ///     Выделение ячеек в расписании
        /// </summary>
        /// <param name="StartPoint">Точка старта выбора</param>
        /// <param name="EndPoint">Точка окончания выбора</param>
        protected virtual void SelectCells(Point StartPoint, Point EndPoint)
        {
            // A zero-size drag returns before clearing, so it leaves the current selection
            // untouched.
            if (StartPoint == EndPoint)
            {
                return;
            }

            // Если движемся по диагонали влево на верх или влево на низ, то надо менять х/у местами. Так я упростил алгоритм
            // Для обоих случаев в цикле ниже будет ЛЕВО НА ВЕРХ
            if (StartPoint.X < EndPoint.X && StartPoint.Y < EndPoint.Y || StartPoint.X > EndPoint.X && StartPoint.Y > EndPoint.Y)
            {
                // Swapping only X when both coordinates grow or both shrink makes the four corners
                // below always run in the direction IsPointInQuadrangle expects. Example: a drag
                // from (0,0) to (10,10) becomes start (10,0) and end (0,10), giving corners
                // (10,0), (10,10), (0,10), (0,0).
                Point tmpPoint = EndPoint;
                EndPoint.X = StartPoint.X;
                StartPoint.X = tmpPoint.X;
            }

            // Rebuilt from scratch on every mouse move, so shrinking the drag drops cells again.
            m_SelectedTableCells.Clear();
            // Мотузим ПРОГРМАММИСТИЧЕСКИЕ области
            Point[] selectedPoints = new Point[]
            {
                    StartPoint,
                new Point(StartPoint.X, EndPoint.Y),
                    EndPoint,
                new Point(EndPoint.X, StartPoint.Y)
            };

            // Uses the polygons of the last paint. Header polygons (number −1) are skipped, so
            // headers never join a selection.
            foreach (KeyValuePair<Pair, Point[]> cell in m_Cells)
            {
                // Получаем День/Номер ячейки определенной. Отрисовывающейся
                int dayCell = (int)cell.Key.First;
                int hourCell = (int)cell.Key.Second;

                // Проверяем корректность захода
                if (dayCell >= 0 && dayCell <= 6 && hourCell != -1)
                {
                    // A cell is taken if any of its corners lies in the drag rectangle or, failing
                    // that, if any drag corner lies in the cell. The second test catches a drag
                    // that starts and ends inside one cell, or in cells whose corners it does not
                    // cover.
                    bool bFind = false;

                    // Тупо по границам ячейки проговняли
                    foreach (Point cellPointToCheck in cell.Value)
                    {
                        // Если точка ячейки внутри выделенной - то все ок
                        if (IsPointInQuadrangle(selectedPoints, cellPointToCheck))
                        {
                            // Добавляем ячейку в выбранные
                            m_SelectedTableCells.Add(GetCellAt(dayCell, hourCell));
                            bFind = true;
                            break;
                        }
                    }

                    if (bFind == false)
                    {
                        // В обратную сторону проверяем. Тупо выделяем ячейки, когда встречную найдем
                        foreach (Point selectedPoint in selectedPoints)
                        {
                            if (IsPointInQuadrangle(cell.Value, selectedPoint))
                            {
                                // Добавляем ячейку в выбранные
                                m_SelectedTableCells.Add(GetCellAt(dayCell, hourCell));
                                bFind = true;
                                break;
                            }
                        }
                    }
                }
            }

            // Дорисовываем то, что еще ниразу не входило
            Pair selectionCells = GetSelectionCellPoints();
            
            // The corner tests can miss cells crossed by a thin drag. With identical Y coordinates
            // the drag rectangle collapses to a line that contains no cell corner, so dragging
            // along day 1 from inside hour 2 to inside hour 6 finds only hours 2 and 6. The fill
            // below then adds hours 3, 4 and 5 in that row.
            if (selectionCells != null)
            {
                TimeTableCellInfo cellFirst = (TimeTableCellInfo)selectionCells.First;
                TimeTableCellInfo cellSecond = (TimeTableCellInfo)selectionCells.Second;
                // Горизонталь
                if (cellFirst.Day == cellSecond.Day)
                {
                    // Only cells strictly between the two ends and not yet in the list are added,
                    // so nothing is duplicated.
                    foreach (TimeTableCellInfo cell in m_TableCells)
                    {
                        if (cell.Day == cellFirst.Day && cell.Number > cellFirst.Number && cell.Number < cellSecond.Number &&
                            m_SelectedTableCells.Contains(cell) == false)
                        {
                            m_SelectedTableCells.Add(cell);
                        }
                    }
                }
                // Вертикаль
                else if (cellFirst.Number == cellSecond.Number)
                {
                    // The same fill for a single column: cells with the same number on the days
                    // strictly between the two ends.
                    foreach (TimeTableCellInfo cell in m_TableCells)
                    {
                        if (cell.Number == cellFirst.Number && cell.Day > cellFirst.Day && cell.Day < cellSecond.Day &&
                            m_SelectedTableCells.Contains(cell) == false)
                        {
                            m_SelectedTableCells.Add(cell);
                        }
                    }
                }
            }

            // Repaints to show the frame, which also rebuilds m_Cells for the next move.
            this.Refresh();
        }

        /// <summary>
        ///     Отмена выделения
        /// </summary>
        protected virtual void CancelSelection()
        {
            // Also ends any drag in progress, so further mouse moves stop changing the selection.
            m_bIsSelecting = false;
            m_SelectedTableCells.Clear();
            this.Refresh();
        }

        /// <summary>
        ///     Состояние ячеек выделения
        /// </summary>
        /// <returns>Состояние(null - неопределено)</returns>
        protected virtual bool? SelectionCellsStatus()
        {
            // Null for an empty selection as well as a mixed one; cm_Opening then shows both menu
            // items.
            if (m_SelectedTableCells.Count == 0)
            {
                return null;
            }

            // Состояние всех выделенных ячеек
            bool bChecked = m_SelectedTableCells[0].Selected.Value;

            foreach (TimeTableCellInfo cell in m_SelectedTableCells)
            {
                if (cell.Selected.Value != bChecked)
                {
                    return null;
                }
            }

            // Example: three selected cells that are all on return true; two on and one off return
            // null.
            return bChecked;
        }

        /// <summary>
        ///     Старт выделение ячеек
        /// </summary>
        private void pContent_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. The old selection is dropped at once, but the
            // panel is not repainted here.
            if (e.Button == MouseButtons.Left)
            {
                m_SelectedTableCells.Clear();
                m_bIsSelecting = true;
                m_StartSelectionPoint = e.Location;
            }
        }

        /// <summary>
        ///     Движение по контролу
        /// </summary>
        private void pContent_MouseMove(object sender, MouseEventArgs e)
        {
            // While dragging, every move recomputes the selection from the press point to the
            // cursor.
            if (m_bIsSelecting)
            {
                SelectCells(m_StartSelectionPoint, e.Location);
            }
            else
            {
                // When not dragging, the area under the cursor drives the tooltip text.
                Pair area = RecognizeArea(e.Location);

                if (area == null)
                {
                    return;
                }

                int day = (int)area.First;
                int hour = (int)area.Second;

                string szText = string.Empty;

                switch (day)
                {
                    case 0: szText = Properties.Resources.S100810; break;
                    case 1: szText = Properties.Resources.S100811; break;
                    case 2: szText = Properties.Resources.S100812; break;
                    case 3: szText = Properties.Resources.S100813; break;
                    case 4: szText = Properties.Resources.S100814; break;
                    case 5: szText = Properties.Resources.S100815; break;
                    case 6: szText = Properties.Resources.S100816; break;
                }

                // Hour cells append the hour range, wrapping 24 to 0: hour 23 gives "с 23:00 до
                // 0:00" and hour 5 gives "с 5:00 до 6:00". A header cell (−1) shows the day text
                // alone.
                if (hour >= 0 && hour < 24)
                {
                    szText = string.Format("{0}, с {1}:00 до {2}:00", szText, hour, (hour + 1 == 24 ? 0 : hour + 1));
                }

                // Выводим подсказку. Медленная штука
                if (szText != m_sLastToolTip)
                {
                    // The last text is stored even when empty, and an empty text leaves the
                    // previous tooltip in place rather than clearing it.
                    m_sLastToolTip = szText;

                    if (String.IsNullOrEmpty(szText) == false)
                    {
                        tt.SetToolTip(pContent, szText);
                    }
                }
            }
        }

        /// <summary>
        ///     Завершение выделения
        /// </summary>
        private void pContent_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_bIsSelecting)
            {
                // The flag is cleared on a release of any button, not only the left one.
                m_bIsSelecting = false;
                // The menu opens only for a multi-cell block, at the release point converted to
                // screen coordinates; a single-cell drag is handled by the click that follows
                // instead.
                if (m_SelectedTableCells.Count > 1)
                {
                    cm.Show(this.PointToScreen(e.Location));
                }
            }
        }

        /// <summary>
        ///     Отмена выделения
        /// </summary>
        private void miCancel_Click(object sender, EventArgs e)
        {
            // Drops the selection without changing any cell state.
            CancelSelection();
        }

        /// <summary>
        ///     Изменение статуса выбора
        /// </summary>
        private void miChangeSelectionStatus_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag string, "False" for miOn and "True" for miOff, becomes the
            // state given to every selected cell.
            bool Checked = Convert.ToBoolean((sender as ToolStripMenuItem).Tag);

            // Cleared first because CheckCell only appends.
            m_ChangedTableCells.Clear();

            // Изменения
            foreach (TimeTableCellInfo cell in m_SelectedTableCells)
            {
                CheckCell(cell.Day, cell.Number, Checked, false);
            }

            // Оповещаем об изменении
            if (OnTimeTableChanged != null && m_ChangedTableCells.Count > 0)
            {
                // As with a click, listeners receive an array of every cell passed to CheckCell in
                // this batch.
                OnTimeTableChanged(this, new TimeTableEventArgs(m_ChangedTableCells.ToArray()));
            }

            // Clears the selection and repaints, which shows the new fills.
            CancelSelection();
        }

        /// <summary>
        ///     Событие перед показом меню(здесь проверка на состояние ячеек)
        /// </summary>
        private void cm_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows only the item that changes the block. If all cells are on, only miOn (Tag
            // False) is visible, which turns them off. If all are off, only miOff (Tag True) is
            // visible, which turns them on. A mixed or empty selection shows both.
            bool? Status = SelectionCellsStatus();

            // Все enabled независимо от состояния ячеек
            if (Status == null)
            {
                miOn.Visible = true;
                miOff.Visible = true;
            }
            else
            {
                // Disable true
                if (Status.Value == true)
                {
                    miOn.Visible = true;
                    miOff.Visible = false;
                }
                // Disable false
                else
                {
                    miOn.Visible = false;
                    miOff.Visible = true;
                }
            }
        }
    }
}
