/*
 * Shows a weekly grid of the hours when the filter is off and writes every edit straight into
 * AppData.FilterTimeTable. The constructor loads the grid from GetDetailTimeTable,
 * ftt_OnTimeTableChanged stores each changed cell as it comes, and the OK button only closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Engine.Entities;

namespace Fence.Pages
{
    /// <summary>
    /// Расширенный режим расписания: часы отключения фильтра на каждый день недели. Каждая
    /// измененная ячейка сразу попадает в AppData.FilterTimeTable.
    /// </summary>
    public class ChooseTimeTable : FenceForm
    {
        private IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private FullTimeTable ftt;
        private FenceButton bOK;

        public ChooseTimeTable()
        {
            this.InitializeComponent();
            this.ftt.FillTimeTable(Engine.db.AppData.FilterTimeTable.GetDetailTimeTable());
        }

        private void ftt_OnTimeTableChanged(object sender, TimeTableEventArgs e)
        {
            // Cells are stored one by one as they arrive, so closing the form has nothing left to
            // save or undo.
            foreach (TimeTableCellInfo cell in e.ChangedCells)
            {
                Engine.db.AppData.FilterTimeTable.SetDetailedCell(cell);
            }
        }

        /// <summary>
        /// bOK is both AcceptButton and CancelButton, so Enter and Esc close the form just like a
        /// click.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ftt = new FullTimeTable();
            this.bOK = new FenceButton();
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.l0);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.ftt);
            this.pContent.Controls.Add(this.bOK);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(600, 340);
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.White;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.pContent.TabIndex = 0;
            // 
            // l0
            // 
            this.l0.Location = new System.Drawing.Point(11, 12);
            this.l0.Name = "l0";
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l0.TabIndex = 1;
            this.l0.Values.Text = "Часы отключения фильтра по дням недели";
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(11, 42);
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.TabIndex = 2;
            this.l1.Values.Text = "Клик по часу отключает или включает фильтр, клик по дню - весь день.";
            // 
            // ftt
            // 
            this.ftt.Location = new System.Drawing.Point(17, 70);
            this.ftt.Name = "ftt";
            this.ftt.Size = new System.Drawing.Size(566, 215);
            this.ftt.TabIndex = 3;
            this.ftt.OnTimeTableChanged += new TimeTableChangedEventHandler(this.ftt_OnTimeTableChanged);
            // 
            // bOK
            // 
            this.bOK.DialogResult = DialogResult.Cancel;
            this.bOK.Location = new System.Drawing.Point(493, 300);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(90, 26);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.Values.Text = "OK";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // ChooseTimeTable
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.bOK;
            this.ClientSize = new System.Drawing.Size(600, 340);
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseTimeTable";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Расписание";
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
