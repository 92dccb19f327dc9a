/*
 * A WinForms control that shows a 24-hour clock face on a double-buffered panel and lets the user
 * toggle single hours or the whole day or night half. The hour states live in m_TableCells and are
 * painted by DrawTimeTable from hard-coded geometry. Mouse hits are resolved separately by
 * RecognizeArea against the polygons in m_Cells. A click changes states through CheckCell, which
 * also records each touched cell in m_ChangedTableCells. The click handler clears that list first,
 * raises OnTimeTableChanged with the recorded cells and repaints.
 */
namespace Fence.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using Fence.Engine.Entities;

    public partial class SimpleTimeTable : UserControl
    {
        /// <summary>
        /// Cell size for the top and bottom rows; QUAD_CELL_WIDTH is also reused as the x and y
        /// origin of the left pie's bounding box (25, 25).
        /// </summary>
        protected const int QUAD_CELL_HEIGHT = 18;
        protected const int QUAD_CELL_WIDTH = 25;
        /// <summary>
        /// Diameter of both hour pies, so each is centred 50 px inside its 100 px box: (75,75) on
        /// the left and (225,75) on the right.
        /// </summary>
        protected const int FIGURE_HEIGHT = 100;
        /// <summary>
        /// The top and bottom rows start one cell to the right of this, at x = 50 + 25 = 75.
        /// </summary>
        protected const int FIGURE_X_OFFSET = 50;
        protected const int FIGURE_Y_OFFSET = 25;
        protected const int TEXT_OFFSET = 4;
        protected const int DISABLED_COLOR_ALPHA = 48;

        /// <summary>
        /// Negative keys cannot clash with hours 0..23, and int.MinValue from RecognizeArea means
        /// no region was hit.
        /// </summary>
        protected const int REGION_DAY = -1;
        protected const int REGION_NIGHT = -2;

        /// <summary>
        /// Hit-test polygons only. The painted shapes come from separate constants in
        /// DrawTimeTable, so moving a shape there needs the matching polygon moved here.
        /// </summary>
        protected Dictionary<int, Point[]> m_Cells;
        protected string m_sLastToolTip;

        /// <summary>
        /// Always 24 entries, where index, hour and Number are equal; CheckCell indexes by hour on
        /// that basis. Selected is tri-state: true paints the checked colour, false paints
        /// unchecked, and null paints a hatch.
        /// </summary>
        protected List<TimeTableCellInfo> m_TableCells;
        /// <summary>
        /// Cleared only at the start of a click. Entries added by FillTable or outside CheckCell
        /// calls stay here until then and are never reported.
        /// </summary>
        protected List<TimeTableCellInfo> m_ChangedTableCells;

        /// <summary>
        /// Raised only from the click handler, never from FillTable or CheckCell.
        /// </summary>
        public event TimeTableChangedEventHandler OnTimeTableChanged;

        //Цвет границ ячейки.
        protected Color m_BorderColor = Color.Gray;
        //Цвет выделенной ячейки.
        protected Color m_CheckedCellColor = Color.FromArgb(222, 26, 34);
        protected Color m_UncheckedCellColor = Color.White;
        protected Color m_MixedCellColor = Color.Silver;
        protected Color m_DayCellColor = Color.White;
        /// <summary>
        /// Each text colour is taken from the opposite half, so "День" uses the night colour and
        /// "Ночь" uses the day colour.
        /// </summary>
        protected Color m_NightCellColor = Color.FromArgb(51, 51, 51);
        protected Color m_TextColor = Color.FromArgb(51, 51, 51);

        protected string m_sDayString = "День";
        protected string m_sNightString = "Ночь";

        public SimpleTimeTable()
        {
            // Must run first, because it creates pContent and tt and wires the paint and mouse
            // handlers.
            InitializeComponent();

            //Инициализация ячеек
            m_Cells = new Dictionary<int, Point[]>();

            // REGION_NIGHT and REGION_DAY are the two centre halves; keys 0..23 are the hour
            // segments.
            m_Cells.Add(REGION_NIGHT, new[] { new Point(44, 69), new Point(256, 69), new Point(248, 89), new Point(229, 99), new Point(70, 99), new Point(51, 88) });
            m_Cells.Add(REGION_DAY, new[] { new Point(44, 67), new Point(53, 46), new Point(71, 38), new Point(228, 37), new Point(248, 47), new Point(256, 67) });

            m_Cells.Add(0, new[] { new Point(126, 117), new Point(126, 101), new Point(149, 101), new Point(149, 117) });
            m_Cells.Add(1, new[] { new Point(100, 117), new Point(101, 101), new Point(124, 101), new Point(124, 117) });
            m_Cells.Add(2, new[] { new Point(76, 117), new Point(76, 101), new Point(99, 101), new Point(99, 117) });
            m_Cells.Add(3, new[] { new Point(51, 111), new Point(60, 97), new Point(74, 101), new Point(74, 117) });
            m_Cells.Add(4, new[] { new Point(33, 94), new Point(47, 86), new Point(58, 96), new Point(50, 110) });
            m_Cells.Add(5, new[] { new Point(26, 59), new Point(42, 69), new Point(47, 84), new Point(32, 92) });
            m_Cells.Add(6, new[] { new Point(26, 67), new Point(32, 44), new Point(46, 53), new Point(42, 67) });
            m_Cells.Add(7, new[] { new Point(33, 43), new Point(50, 26), new Point(58, 40), new Point(47, 51) });
            m_Cells.Add(8, new[] { new Point(59, 39), new Point(51, 25), new Point(74, 19), new Point(74, 35) });
            m_Cells.Add(9, new[] { new Point(76, 35), new Point(76, 19), new Point(99, 19), new Point(99, 35) });
            m_Cells.Add(10, new[] { new Point(101, 35), new Point(101, 19), new Point(124, 19), new Point(124, 35) });
            m_Cells.Add(11, new[] { new Point(126, 35), new Point(126, 19), new Point(149, 19), new Point(149, 35) });
            m_Cells.Add(12, new[] { new Point(151, 35), new Point(151, 19), new Point(174, 19), new Point(174, 35) });
            m_Cells.Add(13, new[] { new Point(176, 35), new Point(176, 19), new Point(199, 19), new Point(199, 35) });
            m_Cells.Add(14, new[] { new Point(201, 35), new Point(201, 19), new Point(224, 19), new Point(224, 35) });
            m_Cells.Add(15, new[] { new Point(226, 35), new Point(226, 19), new Point(249, 26), new Point(241, 39) });
            m_Cells.Add(16, new[] { new Point(242, 40), new Point(250, 26), new Point(267, 44), new Point(253, 51) });
            m_Cells.Add(17, new[] { new Point(258, 67), new Point(254, 53), new Point(268, 44), new Point(274, 67) });
            m_Cells.Add(18, new[] { new Point(254, 83), new Point(258, 69), new Point(274, 69), new Point(268, 92) });
            m_Cells.Add(19, new[] { new Point(242, 96), new Point(253, 85), new Point(267, 94), new Point(250, 110) });
            m_Cells.Add(20, new[] { new Point(226, 117), new Point(226, 101), new Point(241, 97), new Point(249, 111) });
            m_Cells.Add(21, new[] { new Point(201, 117), new Point(201, 101), new Point(224, 101), new Point(224, 117) });
            m_Cells.Add(22, new[] { new Point(176, 117), new Point(176, 101), new Point(199, 101), new Point(199, 117) });
            m_Cells.Add(23, new[] { new Point(151, 117), new Point(151, 101), new Point(174, 101), new Point(174, 117) });

            // Moves every polygon 7 px down so it lines up with the painted shapes. For example,
            // hour 9 spans y 26..42 afterwards, which is inside its drawn rectangle at 25..43.
            foreach (var p in m_Cells)
            {
                for (var i = 0; i < p.Value.Length; i++)
                    p.Value[i].Y += 7;
            }

            //Стартовые информация по ячейкам.
            m_TableCells = new List<TimeTableCellInfo>();
            m_ChangedTableCells = new List<TimeTableCellInfo>();
            // Cells are created in hour order, which gives the index-equals-Number layout.
            for (var i = 0; i < 24; i++)
                m_TableCells.Add(new TimeTableCellInfo(i, false, 3600));
        }

        private void pContent_Paint(object sender, PaintEventArgs e)
        {
            this.DrawTimeTable(e.Graphics);
        }

        /// <summary>
        /// Builds all pens, brushes and the font on each call and disposes them at the end. When
        /// the control is disabled, most colours drop to alpha 48.
        /// </summary>
        protected void DrawTimeTable(Graphics grfx)
        {
            grfx.SmoothingMode = SmoothingMode.HighQuality;

            Pen pen = new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, this.m_BorderColor));
            Brush chkBrush = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, this.m_CheckedCellColor));
            Brush unchkBrush = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, this.m_UncheckedCellColor));
            Brush mixedBrush = new HatchBrush(HatchStyle.NarrowHorizontal, Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, this.m_BorderColor), Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, this.m_CheckedCellColor));

            // Each pass draws four hour cells: one in the top row, one in the bottom row, and one
            // slice in each pie.
            for (var i = 0; i < 6; i++)
            {
                Brush bVal1 = m_TableCells[(9 + i)].Selected == null ? mixedBrush : m_TableCells[(9 + i)].Selected == false ? unchkBrush : chkBrush;
                // The bottom row runs right to left: for i = 0..5 this picks hours 2, 1, 0, 23,
                // 22, 21, placed at x 75..200.
                Brush bVal2 = (m_TableCells[(i < 3 ? 2 - i : 26 - i)].Selected == null ? mixedBrush : m_TableCells[(i < 3 ? 2 - i : 26 - i)].Selected == false ? unchkBrush : chkBrush);
                Brush bVal3 = (m_TableCells[(3 + i)].Selected == null ? mixedBrush : m_TableCells[(3 + i)].Selected == false ? unchkBrush : chkBrush);
                Brush bVal4 = (m_TableCells[(15 + i)].Selected == null ? mixedBrush : m_TableCells[(15 + i)].Selected == false ? unchkBrush : chkBrush);

                //Верхняя половина цифрового циферблата.
                grfx.DrawRectangle(pen, new Rectangle((FIGURE_X_OFFSET + 25 * (i + 1)), 25, QUAD_CELL_WIDTH, QUAD_CELL_HEIGHT));
                // Rectangles are filled only when not unchecked, so an unchecked one shows the
                // panel background. The pies below are always filled, with white when unchecked.
                if (bVal1 != unchkBrush)
                    grfx.FillRectangle(bVal1, new Rectangle((FIGURE_X_OFFSET + 25 * (i + 1)), 25, QUAD_CELL_WIDTH, QUAD_CELL_HEIGHT));

                //Нижняя половина цифрового циферблата.
                grfx.DrawRectangle(pen, new Rectangle((FIGURE_X_OFFSET + 25 * (i + 1)), (107), QUAD_CELL_WIDTH, QUAD_CELL_HEIGHT));
                if (bVal2 != unchkBrush)
                    grfx.FillRectangle(bVal2, new Rectangle((FIGURE_X_OFFSET + 25 * (i + 1)), (107), QUAD_CELL_WIDTH, QUAD_CELL_HEIGHT));

                //Левая половина часового циферблата
                grfx.FillPie(bVal3, QUAD_CELL_WIDTH, QUAD_CELL_WIDTH, FIGURE_HEIGHT, FIGURE_HEIGHT, (90 + (30 * i)), 30);
                grfx.DrawPie(pen, QUAD_CELL_WIDTH, QUAD_CELL_WIDTH, FIGURE_HEIGHT, FIGURE_HEIGHT, (90 + (30 * i)), 30);

                //Правая половина часового циферблата
                grfx.FillPie(bVal4, 175, QUAD_CELL_WIDTH, FIGURE_HEIGHT, FIGURE_HEIGHT, (270 + (30 * i)), 30);
                grfx.DrawPie(pen, 175, QUAD_CELL_WIDTH, FIGURE_HEIGHT, FIGURE_HEIGHT, (270 + (30 * i)), 30);
            }

            // Radius-32 disks on the same centres cover the inner part of both pies, leaving only
            // a ring of hour slices. The day disk is never dimmed; the night disk turns gray when
            // disabled.
            Brush dayBrush = new SolidBrush(this.m_DayCellColor);
            Brush nightBrush = new SolidBrush(this.Enabled ? this.m_NightCellColor : Color.Gray);
            grfx.FillPie(dayBrush, 43, 43, 64, 64, (180), 90);
            grfx.DrawPie(pen, 43, 43, 64, 64, (180), 90);

            grfx.FillPie(nightBrush, 43, 43, 64, 64, 90, 90);
            grfx.DrawPie(pen, 43, 43, 64, 64, 90, 90);

            grfx.FillPie(dayBrush, 193, 43, 64, 64, (270), 90);
            grfx.DrawPie(pen, 193, 43, 64, 64, (270), 90);

            grfx.FillPie(nightBrush, 193, 43, 64, 64, 360, 90);
            grfx.DrawPie(pen, 193, 43, 64, 64, 360, 90);

            //Кусочек день.
            grfx.FillRectangle(dayBrush, 74, 44 + 0, 152, 32);

            //Кусочек ночь.
            grfx.FillRectangle(nightBrush, 73, (75), 154, 32);

            // Horizontal divider at the pies' centre height, y = 75.
            grfx.DrawLine(pen, (74), 75, (225), 75);

            Font font = new Font("Tahoma", 10, FontStyle.Bold);
            SizeF dayRS = grfx.MeasureString(m_sDayString, font);
            // Centred in the 200 px band starting at x 50. For example, a text 40 px wide gives x
            // = 50 + (200 − 40) / 2 = 130.
            using (Brush textBrush = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_NightCellColor)))
                grfx.DrawString(m_sDayString, font, textBrush, (FIGURE_X_OFFSET + ((200) - (int)dayRS.Width) / 2), (FIGURE_Y_OFFSET + (82 - (int)dayRS.Height) / 2 - 5));

            SizeF nightRS = grfx.MeasureString(m_sNightString, font);
            using (Brush textBrush = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_DayCellColor)))
                grfx.DrawString(m_sNightString, font, textBrush, (FIGURE_X_OFFSET + ((200) - (int)nightRS.Width) / 2), (75 + 2 + 6));

            //////Подписи в часах.
            Brush hourBrush = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_TextColor));
            // "0" is centred on x 150 just below the bottom row, which ends at 125. "12" sits
            // above the top row, "6" is right-aligned 4 px left of the left pie, and "18" starts 4
            // px right of the right pie at 275.
            SizeF zeroRS = grfx.MeasureString("0", font);
            grfx.DrawString("0", font, hourBrush, 150 - (int)(zeroRS.Width / 2) + 1, 125 + TEXT_OFFSET);

            SizeF noonRS = grfx.MeasureString("12", font);
            grfx.DrawString("12", font, hourBrush, (150 - (int)(noonRS.Width / 2)) + 1, ((FIGURE_Y_OFFSET - 4) - (int)noonRS.Height));

            SizeF sixRS = grfx.MeasureString("6", font);
            grfx.DrawString("6", font, hourBrush, (25 - TEXT_OFFSET - (int)sixRS.Width), (50 + 7) + (int)(sixRS.Height / 2) + 1);

            SizeF eighteenRS = grfx.MeasureString("18", font);
            grfx.DrawString("18", font, hourBrush, 275 + TEXT_OFFSET, (50 + 7) + (int)(eighteenRS.Height / 2) + 1);

            hourBrush.Dispose();
            dayBrush.Dispose();
            nightBrush.Dispose();
            font.Dispose();
            pen.Dispose();
            chkBrush.Dispose();
            unchkBrush.Dispose();
            mixedBrush.Dispose();
        }

        private void pContent_MouseMove(object sender, MouseEventArgs e)
        {
            // Hours 0..22 get "n:00 to n+1:00"; hour 23 is separate so it can wrap to 00:00.
            var nArea = RecognizeArea(e.Location);
            var sToolTip = string.Empty;
            if (nArea != int.MinValue)
            {
                if (nArea >= 0 && nArea < 23)
                    sToolTip = string.Format("с {0}:00 до {1}:00", nArea, nArea + 1);
                else if (nArea == 23)
                    sToolTip = "с 23:00 до 00:00";
                else if (nArea == REGION_DAY)
                    sToolTip = "с 6:00 до 18:00";
                else
                    sToolTip = "с 18:00 до 6:00";
            }
            // SetToolTip is called only when the text differs from the last one set, so moving
            // within one cell makes no repeated calls. The first miss still clears, because
            // m_sLastToolTip starts as null, not empty.
            if (sToolTip != m_sLastToolTip)
            {
                m_sLastToolTip = sToolTip;
                if (!String.IsNullOrEmpty(sToolTip))
                    tt.SetToolTip(pContent, sToolTip);
                else
                    tt.SetToolTip(pContent, null);
            }
        }

        /// <summary>
        /// Wired to both MouseClick and MouseDoubleClick, so a fast second click, which WinForms
        /// reports as a double-click, still toggles.
        /// </summary>
        private void pContent_MouseClick(object sender, MouseEventArgs e)
        {
            var nArea = RecognizeArea(e.Location);
            if (nArea == int.MinValue)
                return;

            m_ChangedTableCells.Clear();
            //Если обычная ячейка.
            if (nArea >= 0 && nArea <= 23)
            {
                // Scans by Number rather than indexing. Given the constructor's layout, exactly
                // one cell matches.
                for (var i = 0; i < m_TableCells.Count; i++)
                {
                    if (m_TableCells[i].Number == nArea)
                    {
                        // Both mixed and checked become unchecked; only an unchecked cell becomes
                        // checked.
                        if (m_TableCells[i].Selected == null)
                            CheckCell(nArea, false, false);
                        else if (m_TableCells[i].Selected == true)
                            CheckCell(nArea, false, false);
                        else
                            CheckCell(nArea, true, false);
                    }
                }
            }
            //Если ячейка "День".
            else if (nArea == REGION_DAY)
            {
                // Unchecks hours 6..17 only if all twelve are checked; otherwise checks them all.
                // For example, one mixed hour 10 makes bFillCheck false, so all twelve become
                // true.
                var bFillCheck = true;
                for (var j = 6; j < 18; j++)
                    if (m_TableCells[j].Selected == null || m_TableCells[j].Selected == false)
                    {
                        bFillCheck = false;
                        break;
                    }

                for (var j = 6; j < 18; j++)
                    CheckCell(j, !bFillCheck, false);
            }
            //Если ячейка "Ночь".
            else
            {
                // Night covers two ranges, 0..5 and 18..23, and all twelve hours must be checked
                // for the click to clear them.
                var bFillCheck = true;

                for (var j = 0; j < 6; j++)
                    if (m_TableCells[j].Selected == null || m_TableCells[j].Selected == false)
                    {
                        bFillCheck = false;
                        break;
                    }

                for (var j = (18); j < 24; j++)
                    if (m_TableCells[j].Selected == null || m_TableCells[j].Selected == false)
                    {
                        bFillCheck = false;
                        break;
                    }

                for (var j = (0); j < (6); j++)
                    CheckCell(j, !bFillCheck, false);

                for (var j = (18); j < (24); j++)
                    CheckCell(j, !bFillCheck, false);
            }

            // The array holds the same cell objects as m_TableCells, so later changes to those
            // cells show through to a handler that keeps it.
            if (OnTimeTableChanged != null && m_ChangedTableCells.Count > 0)
                OnTimeTableChanged(this, new TimeTableEventArgs(m_ChangedTableCells.ToArray()));

            this.Refresh();
        }

        /// <summary>
        /// Applies entries in list order, so a later duplicate hour wins; hours not listed keep
        /// their state. Any Number outside 0..23 throws from CheckCell. One repaint follows all
        /// entries.
        /// </summary>
        public virtual void FillTable(List<TimeTableCellInfo> TimeTable)
        {
            foreach (var info in TimeTable)
                CheckCell(info.Number, info.Selected, false);
            this.Refresh();
        }

        /// <summary>
        /// Sets Selected by index and records the cell, even if the value is unchanged. A cell
        /// checked twice before the next click is recorded twice.
        /// </summary>
        public virtual void CheckCell(int CellNumber, bool? Checked, bool NeedToUpdate)
        {
            if (CellNumber < 0 || CellNumber > 23)
                throw new ArgumentException("CellNumber не должен быть целым числом менее 0 или более 23.");

            m_TableCells[CellNumber].Selected = Checked;
            m_ChangedTableCells.Add(m_TableCells[CellNumber]);

            if (NeedToUpdate)
                this.Refresh();
        }

        /// <summary>
        /// Works for any convex polygon, not only four points (the day and night regions have six).
        /// A point on an edge, where CalculateEdge gives 0, counts as inside. The vertices must run
        /// clockwise on screen, as in the hour-9 entry; reversed order would reject the interior.
        /// </summary>
        protected bool IsPointInQuadrangle(Point[] Points, Point CheckPoint)
        {
            for (var i = 0; i < Points.Length; i++)
            {
                Point p1, p2;
                if (i != Points.Length - 1)
                {
                    p1 = Points[i];
                    p2 = Points[i + 1];
                }
                else
                {
                    p1 = Points[i];
                    p2 = Points[0];
                }

                if (CalculateEdge(p1, p2, CheckPoint) > 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Negated 2D cross product of the edge vector and the vector from P1 to the point. On hour
        /// 9's left edge (76,42)→(76,26), point (87,34) gives −11·16 = −176, which is inside. Point
        /// (70,34) gives 6·16 = 96 &gt; 0, which is outside.
        /// </summary>
        private int CalculateEdge(Point P1, Point P2, Point CheckPoint)
        {
            return (P1.Y - CheckPoint.Y) * (P2.X - P1.X) - (CheckPoint.X - P1.X) * (P1.Y - P2.Y);
        }

        /// <summary>
        /// Returns the key of the first polygon in enumeration order that contains the point. A
        /// point on an edge shared by two cells goes to whichever the enumeration reaches first.
        /// </summary>
        protected virtual int RecognizeArea(Point pt)
        {
            foreach (var cell in m_Cells)
                if (IsPointInQuadrangle(cell.Value, pt))
                    return cell.Key;

            return Int32.MinValue;
        }
    }
}
