/*
 * A borderless Krypton popup that is kept out of the taskbar and appears on the same two-tick
 * opacity timer as FenceForm. SetPositionNearTray asks the shell for the taskbar rectangle through
 * SHAppBarMessage. It then infers which screen edge holds the taskbar and places the popup in the
 * matching corner. StartPosition is Manual in InitializeComponent, so the Left and Top set there
 * are not overridden when the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Fence.Controls
{
    public class PopupForm : KryptonForm
    {
        /// <summary>
        /// Gap in pixels kept between the popup and the taskbar or the working-area edge.
        /// </summary>
        const int TRAY_POPUP_MARGIN = 1;
        /// <summary>
        /// Set nowhere in this class; it is left for subclasses.
        /// </summary>
        protected bool m_bFormLoaded;
        private System.Windows.Forms.Timer tStart;
        private IContainer components;

        public PopupForm()
        {
            this.InitializeComponent();
        }

        private void PopupForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                Opacity = 0.01;
                tStart.Start();
            }
        }

        protected virtual void tStart_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Opacity <= 0.01)
                {
                    Opacity = 1d;
                }
                else
                {
                    tStart.Stop();
                }
            }
            catch
            {
            }
        }

        public virtual void SetPositionNearTray()
        {
            APPBARDATA abd;
            abd = new APPBARDATA();
            // The shell reads cbSize to know the structure size, so it must hold the marshalled
            // size before the call.
            abd.cbSize = (uint)Marshal.SizeOf(abd);
            SHAppBarMessage((uint)AppBarMessages.GetTaskBarPos, ref abd);
            // The rectangle comes back in screen coordinates and covers the whole taskbar.
            RECT trayRect = abd.rc;
            // A right edge short of the screen width means the taskbar is docked on the left. For
            // example, with right = 40 the popup goes to Left = 41, at the bottom of the working
            // area.
            if (trayRect.right < Screen.PrimaryScreen.Bounds.Width)
            {
                Left = trayRect.right + TRAY_POPUP_MARGIN;
                Top = Screen.PrimaryScreen.WorkingArea.Height - Height - TRAY_POPUP_MARGIN;
            }
            else if (trayRect.bottom < Screen.PrimaryScreen.Bounds.Height)
            {
                // The taskbar spans the full width but ends above the screen bottom, so it is
                // docked on top and the popup sits just below it at the right.
                Left = Screen.PrimaryScreen.WorkingArea.Width - Width - TRAY_POPUP_MARGIN;
                Top = trayRect.bottom + TRAY_POPUP_MARGIN;
            }
            else if (trayRect.left > 0)
            {
                // The taskbar starts right of x = 0, so it is docked on the right. The working
                // area then ends at the taskbar's left edge, and the bottom-right corner of the
                // working area lands next to it.
                Left = Screen.PrimaryScreen.WorkingArea.Width - Width - TRAY_POPUP_MARGIN;
                Top = Screen.PrimaryScreen.WorkingArea.Height - Height - TRAY_POPUP_MARGIN;
            }
            else
            {
                // The taskbar is at the bottom. The working-area height already excludes it, so
                // the popup sits just above it at the right.
                Left = Screen.PrimaryScreen.WorkingArea.Width - Width - TRAY_POPUP_MARGIN;
                Top = Screen.PrimaryScreen.WorkingArea.Height - Height - TRAY_POPUP_MARGIN;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tStart = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Interval = 25;
            this.tStart.Tick += new System.EventHandler(this.tStart_Tick);
            // 
            // PopupForm
            // 
            this.AllowFormChrome = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupForm";
            this.Opacity = 0.01D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.VisibleChanged += new System.EventHandler(this.PopupForm_VisibleChanged);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Message codes passed as dwMessage to SHAppBarMessage; only GetTaskBarPos is sent in this
        /// class.
        /// </summary>
        private enum AppBarMessages : int
        {
            New = 0,
            Remove = 1,
            QueryPos = 2,
            SetPos = 3,
            GetState = 4,
            GetTaskBarPos = 5,
            Activate = 6,
            GetAutoHideBar = 7,
            SetAutoHideBar = 8,
            WindowPosChanged = 9,
            SetState = 10,
        }

        [DllImport("shell32.dll")]
        private static extern uint SHAppBarMessage(uint dwMessage, ref APPBARDATA pData);

        /// <summary>
        /// The field order must match the shell's structure, because it is passed by reference to
        /// native code.
        /// </summary>
        private struct APPBARDATA
        {
            public uint cbSize;
            public IntPtr hWnd;
            public uint uCallbackMessage;
            public uint uEdge;
            public RECT rc;
            public int lParam;
        }

        private struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
    }
}
