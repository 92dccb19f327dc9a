/*
 * A base window that appears on a timer rather than at once. Each time it becomes visible its
 * opacity drops to 0.01 and a 25 ms timer starts. The first tick makes it fully opaque and the
 * next tick stops the timer. Closing goes through the virtual ButtonCloseClick, so subclasses can
 * replace what a close does.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fence.Controls
{
    public class FenceForm : Form
    {
        public System.Windows.Forms.Timer tStart;
        private IContainer components;

        public FenceForm()
        {
            this.InitializeComponent();
            base.Icon = Fence.Properties.Resources.ICON_APP;
        }

        private void FenceForm_VisibleChanged(object sender, EventArgs e)
        {
            if (base.Visible)
            {
                // Re-hiding on every show makes the same two-tick sequence happen again when the
                // form is shown later.
                base.Opacity = 0.01;
                this.tStart.Start();
            }
        }

        /// <summary>
        /// Runs twice per show: the first tick sees opacity still at 0.01 and sets it to 1.0, and
        /// the second tick finds it above 0.01 and stops the timer.
        /// </summary>
        protected virtual void tStart_Tick(object sender, EventArgs e)
        {
            try
            {
                if (base.Opacity <= 0.01)
                {
                    base.Opacity = 1.0;
                }
                else
                {
                    this.tStart.Stop();
                }
            }
            catch
            {
            }
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            this.ButtonCloseClick();
        }

        /// <summary>
        /// Subclasses override this to run their own close path instead of a plain Close.
        /// </summary>
        protected virtual void ButtonCloseClick()
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tStart = new Timer(this.components);
            this.SuspendLayout();
            //
            // tStart
            //
            this.tStart.Interval = 25;
            this.tStart.Tick += new EventHandler(this.tStart_Tick);
            //
            // FenceForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FenceForm";
            this.Opacity = 0.01;
            this.VisibleChanged += new EventHandler(this.FenceForm_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
