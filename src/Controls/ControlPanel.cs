/*
 * Panel with a button that calls App.Block and a link that opens the ChangePassword dialog near
 * the lower-right corner of App.MainForm. The link handler sizes nothing itself; it takes the
 * dialog's own size and offsets it from the main form's bounds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using Fence;
using Fence.Engine;
using Fence.Engine.Entities;
using Fence.Engine.db;
using Fence.Pages;
using Fence.Properties;

namespace Fence.Controls
{
    public class ControlPanel : UserControl
    {
        private const int PASSWORD_FORM_MARGIN = 12;

        private IContainer components;
        private KryptonButton bBlock;
        private KryptonLinkLabel linkChangePassword;

        public ControlPanel()
        {
            InitializeComponent();
        }

        private void bBlock_Click(object sender, EventArgs e)
        {
            App.Block();
        }

        private void linkChangePassword_LinkClicked(object sender, EventArgs e)
        {
            ChangePassword form = new ChangePassword();
            // Places the dialog's right and bottom edges PASSWORD_FORM_MARGIN pixels inside the
            // main form's. Example: main form Left 100 and Width 600, dialog Width 300, so Left =
            // 100 + 600 - 12 - 300 = 388.
            form.Left = App.MainForm.Left + App.MainForm.Width - PASSWORD_FORM_MARGIN - form.Width;
            form.Top = App.MainForm.Top + App.MainForm.Height - PASSWORD_FORM_MARGIN - form.Height;
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the modal call returns.
            form.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bBlock = new KryptonButton();
            this.linkChangePassword = new KryptonLinkLabel();
            this.SuspendLayout();
            // 
            // bBlock
            // 
            this.bBlock.Location = new Point(3, 3);
            this.bBlock.Name = "bBlock";
            this.bBlock.OverrideDefault.Back.Color1 = Color.White;
            this.bBlock.OverrideDefault.Back.Color2 = Color.LightSkyBlue;
            this.bBlock.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bBlock.Size = new Size(161, 45);
            this.bBlock.StateCommon.Content.ShortText.Color1 = Color.Black;
            this.bBlock.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.bBlock.StateCommon.Content.ShortText.MultiLine = InheritBool.True;
            this.bBlock.StateNormal.Back.Color1 = Color.White;
            this.bBlock.StateNormal.Back.Color2 = Color.LightSkyBlue;
            this.bBlock.StateNormal.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bBlock.StatePressed.Back.Color1 = Color.White;
            this.bBlock.StatePressed.Back.Color2 = Color.DarkOrange;
            this.bBlock.StatePressed.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bBlock.StateTracking.Back.Color1 = Color.White;
            this.bBlock.StateTracking.Back.Color2 = Color.Orange;
            this.bBlock.StateTracking.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bBlock.TabIndex = 10;
            this.bBlock.Text = "Блокировать доступ\r\nк фильтру";
            this.bBlock.Values.ExtraText = "";
            this.bBlock.Values.Image = Resources.I_LOCK;
            this.bBlock.Values.ImageStates.ImageCheckedNormal = null;
            this.bBlock.Values.ImageStates.ImageCheckedPressed = null;
            this.bBlock.Values.ImageStates.ImageCheckedTracking = null;
            this.bBlock.Values.Text = "Блокировать доступ\r\nк фильтру";
            this.bBlock.Click += new EventHandler(this.bBlock_Click);
            // 
            // linkChangePassword
            // 
            this.linkChangePassword.Location = new Point(0, 50);
            this.linkChangePassword.Name = "linkChangePassword";
            this.linkChangePassword.OverrideNotVisited.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            this.linkChangePassword.OverrideNotVisited.ShortText.Color2 = Color.FromArgb(51, 153, 255);
            this.linkChangePassword.Size = new Size(241, 19);
            this.linkChangePassword.StateCommon.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            this.linkChangePassword.StateCommon.ShortText.Color2 = Color.FromArgb(51, 153, 255);
            this.linkChangePassword.StateCommon.ShortText.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.linkChangePassword.TabIndex = 20;
            this.linkChangePassword.Text = "Изменить пароль...";
            this.linkChangePassword.Values.ExtraText = Resources.S100207;
            this.linkChangePassword.Values.Image = null;
            this.linkChangePassword.Values.Text = "Изменить пароль...";
            this.linkChangePassword.LinkClicked += new EventHandler(this.linkChangePassword_LinkClicked);
            // 
            // ControlPanel
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.White;
            this.Controls.Add(this.linkChangePassword);
            this.Controls.Add(this.bBlock);
            this.Name = "ControlPanel";
            this.Size = new Size(171, 71);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
