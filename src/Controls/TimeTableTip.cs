/*
 * Shows a one-line summary of the filter shutdown schedule in a label, with the full text in a
 * balloon tooltip over that label. UpdateTip reads the periods from AppData.FilterTimeTable and
 * picks one of four texts: none, whole day, a list of hours, or a mixed per-day schedule. It also
 * sets the label colour and pushes both texts to the label and the tooltip, so it must run again
 * whenever the schedule changes. Nothing is shown until it is first called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Fence.Engine.db;
using System.Drawing;
using Fence.Engine.Entities;
using Fence.Properties;
using ComponentFactory.Krypton.Toolkit;

namespace Fence.Controls
{
	/// <summary>
	/// Summary description for TimeTableTip.
	/// </summary>
    public class TimeTableTip : System.Windows.Forms.UserControl
	{
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Full tooltip text, rebuilt from empty on every UpdateTip call; in the hours-list case
		/// the label gets a shortened copy of it.
		/// </summary>
		protected string m_sFulltip = "";

        //Для работы отображения
        protected int m_nMaxRecords = 2;
        /// <summary>
        /// How many Sunday periods go into the label before it is cut off with "..."; with 0, the
        /// label holds only the heading and "...".
        /// </summary>
        public virtual int MaxRecordsCount { get { return m_nMaxRecords; } set { m_nMaxRecords = value; } }
        private ToolTip tt;
        private KryptonLabel lTip;


        public TimeTableTip()
		{
			InitializeComponent();

            m_sFulltip = String.Empty;
            // Clears the designer's placeholder "Time" so the label stays empty until UpdateTip
            // runs.
            this.lTip.Text = String.Empty;
		}        

#region [  UpdateTip  ]

        /// <summary>
        /// Обновить информацию для ToolTip
        /// </summary>
        public virtual void UpdateTip()
        {
            // Counts the Sunday periods written so far; it decides the separator, where the label
            // is cut off and whether a line break follows the heading.
            int nrows = 0;
            string sLabelContent = String.Empty;
            m_sFulltip = String.Empty;

            //------------------------------------
            //Получить список списков отключений
            System.Collections.Generic.List<TimeTablePeriodInfo> Periods = AppData.FilterTimeTable.GetShutdownPeriods();

            //Если периодов нет, то фильтр вообще никогда не было отключен!
            if (Periods.Count == 0)
            {
                // No shutdown periods at all: the same text goes to the label and the tooltip,
                // shown in green.
                m_sFulltip = sLabelContent = Resources.S100902;
                lTip.StateCommon.ShortText.Color1 = Color.Green;
            }
            //Есть periodы
            else
            {
                //Базовое по одинаковым включениям
                if (AppData.FilterTimeTable.IsSimple)
                {
                    // Simple schedules are shown in red, whether they cover the whole day or list
                    // hours.
                    lTip.StateCommon.ShortText.Color1 = Color.Red;
                    // Only the first period is checked: StartSecond 0 and EndSecond 86400
                    // (86400/60/60 = 24) mean the whole day.
                    if (
                        (
                            //Начало и окончание - это все часы дня
                            Periods[0].StartSecond == 0 && Periods[0].EndSecond / 60 / 60 == 24)
                        )
                    {
                        m_sFulltip = sLabelContent = Resources.S100903;
                    }
                    else
                    {
                        // In simple mode every day holds the same periods, so only Sunday's
                        // entries are listed and counted; other days are skipped.
                        foreach (TimeTablePeriodInfo period in Periods)
                        {
                            if (period.Day == DayOfWeek.Sunday)
                            {
                                // Whole hours only: StartSecond 28800 and EndSecond 86400 append "
                                // с 8:00 до 0:00", since hour 24 is written as 0; every entry
                                // after the first starts with a comma.
                                m_sFulltip = string.Format("{0}{1} с {2}:00 до {3}:00",
                                    m_sFulltip,
                                    nrows > 0 ? "," : String.Empty,
                                    period.StartSecond / 60 / 60,
                                    period.EndSecond / 60 / 60 == 24 ? 0 : period.EndSecond / 60 / 60
                                    );

                                // With the default 2, entries 0 and 1 are copied to the label,
                                // entry 2 adds "..." to the label, and later entries reach only
                                // the tooltip.
                                if (nrows < m_nMaxRecords) sLabelContent = m_sFulltip;
                                else if (nrows == m_nMaxRecords) sLabelContent += "...";

                                nrows++;
                            }
                        }

                        // The heading gets its own line only when there are two or more entries,
                        // and commas become line breaks in the tooltip text only, so the label
                        // keeps its commas.
                        m_sFulltip = (Resources.S100900 + (nrows > 1 ? "\r\n" : String.Empty) + m_sFulltip).Replace(",", "\r\n");
                        sLabelContent = (Resources.S100900 + sLabelContent);
                    }
                }
                //Сложное (разные дни)
                else
                {
                    // Schedules that differ by day are not listed; a fixed text is shown in green
                    // instead.
                    m_sFulltip = sLabelContent = Resources.S100901;
                    lTip.StateCommon.ShortText.Color1 = Color.Green;
                }
            }

            this.lTip.Text = sLabelContent;
            // Binds the full text to the label control, so it pops up while the pointer is over
            // the label.
            tt.SetToolTip(lTip, m_sFulltip);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.lTip = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // tt
            // 
            this.tt.AutoPopDelay = 5000;
            this.tt.InitialDelay = 250;
            this.tt.IsBalloon = true;
            this.tt.ReshowDelay = 100;
            this.tt.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tt.ToolTipTitle = "График выключения фильтра";
            // 
            // lTip
            // 
            this.lTip.AutoSize = false;
            this.lTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTip.Location = new System.Drawing.Point(0, 0);
            this.lTip.Name = "lTip";
            this.lTip.Size = new System.Drawing.Size(363, 32);
            this.lTip.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lTip.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lTip.TabIndex = 0;
            this.lTip.TabStop = false;
            this.lTip.Text = "Time";
            this.lTip.Values.ExtraText = "";
            this.lTip.Values.Image = null;
            this.lTip.Values.Text = "Time";
            // 
            // TimeTableTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lTip);
            this.Cursor = System.Windows.Forms.Cursors.Help;
            this.Name = "TimeTableTip";
            this.Size = new System.Drawing.Size(363, 32);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
