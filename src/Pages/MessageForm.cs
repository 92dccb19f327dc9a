/*
 * A custom modal message box on top of FenceForm. The static Show overloads and ShowUpdate each
 * construct a form, run it with ShowDialog, dispose it and return the result. The constructor
 * stores the message, caption, icon and button choice, then calls FillForm. FillForm sets the
 * caption and sizes the form by running DrawMessage once on a temporary Graphics. It then picks
 * the icon image and lays the buttons out centred in pButtons. The text itself is painted in
 * pContent's Paint handler, and DrawMessage recomputes Width and Height on every paint, so later
 * changes such as showing ll_more are picked up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
using Fence.Engine.Entities;
using Fence.Properties;

namespace Fence.Pages
{
    public class MessageForm : FenceForm
    {
        /// <summary>
        /// Pixel spacings shared by DrawMessage, FillForm and GetButtonsRequiredWidth.
        /// </summary>
        protected const int BUTTONS_MARGIN = 12;
        protected const int ICON_MARGIN_LEFT = 14;
        protected const int ICON_MARGIN_RIGHT = 6;
        /// <summary>
        /// Space above and below the icon when the height is worked out.
        /// </summary>
        protected const int ICON_MARGIN_V = 18;
        protected const int TEXT_MARGIN_H = 12;
        protected const int TEXT_TOP_MARGIN = 26;
        protected const int TEXT_BOTTOM_MARGIN = 20;

        private IContainer components;
        private Panel pContent;
        private KryptonPanel pButtons;
        private PictureBox pbIcon;
        private KryptonLinkLabel ll_more;

        protected bool m_bShowIcon;
        protected Font m_MessageFont;
        protected string m_sMessage;
        protected string m_sCaption;
        protected MessageFormIcon m_Icon;
        protected MessageFormButtons m_Buttons;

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
            this.pContent = new Panel();
            this.ll_more = new KryptonLinkLabel();
            this.pbIcon = new PictureBox();
            this.pButtons = new KryptonPanel();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pButtons)).BeginInit();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            this.pContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pContent.Controls.Add(this.ll_more);
            this.pContent.Controls.Add(this.pbIcon);
            this.pContent.Controls.Add(this.pButtons);
            this.pContent.Location = new System.Drawing.Point(1, 3);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(291, 111);
            this.pContent.TabIndex = 0;
            this.pContent.Paint += new PaintEventHandler(this.pContent_Paint);
            // 
            // ll_more
            // 
            this.ll_more.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ll_more.Location = new System.Drawing.Point(68, 50);
            this.ll_more.Margin = new Padding(0);
            this.ll_more.Name = "ll_more";
            this.ll_more.Size = new System.Drawing.Size(220, 18);
            this.ll_more.StateNormal.Padding = new Padding(0);
            this.ll_more.StateNormal.ShortText.Font = new System.Drawing.Font("Verdana", 10F);
            this.ll_more.TabIndex = 1;
            this.ll_more.TabStop = false;
            this.ll_more.Text = "http://www.drarovia.example/news/";
            this.ll_more.Values.ExtraText = "";
            this.ll_more.Values.Image = null;
            this.ll_more.Values.Text = "http://www.drarovia.example/news/";
            this.ll_more.Visible = false;
            this.ll_more.LinkClicked += new EventHandler(this.ll_more_LinkClicked);
            // 
            // pbIcon
            // 
            this.pbIcon.Location = new System.Drawing.Point(ICON_MARGIN_LEFT, ICON_MARGIN_LEFT);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(48, 48);
            this.pbIcon.TabIndex = 5;
            this.pbIcon.TabStop = false;
            // 
            // pButtons
            // 
            this.pButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pButtons.Location = new System.Drawing.Point(9, 73);
            this.pButtons.Name = "pButtons";
            this.pButtons.Size = new System.Drawing.Size(272, 32);
            this.pButtons.StateCommon.Color1 = System.Drawing.Color.White;
            this.pButtons.StateCommon.Color2 = System.Drawing.Color.White;
            this.pButtons.TabIndex = 4;
            // 
            // MessageForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(278, 109);
            this.ControlBox = false;
            this.Controls.Add(this.pContent);
            this.MaximumSize = new System.Drawing.Size(500, 480);
            this.MinimumSize = new System.Drawing.Size(200, 115);
            this.Name = "MessageForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pButtons)).EndInit();
            this.ResumeLayout(false);
        }

        public MessageForm(string Message, string Caption, MessageFormIcon Icon, MessageFormButtons Buttons)
        {
            this.InitializeComponent();
            this.m_sMessage = Message;
            this.m_sCaption = Caption;
            this.m_Icon = Icon;
            this.m_Buttons = Buttons;
            // With no icon, DrawMessage reserves no room for it and the text starts at
            // TEXT_MARGIN_H.
            this.m_bShowIcon = Icon != MessageFormIcon.None;
            this.m_MessageFont = new Font("Verdana", 10F);
            if (this.m_bShowIcon)
            {
                this.pbIcon.Left = ICON_MARGIN_LEFT;
                // Moves the icon down from the designer's top of 14 to 18.
                this.pbIcon.Top = MessageForm.ICON_MARGIN_V;
            }
            this.FillForm();
        }

        private void pContent_Paint(object sender, PaintEventArgs e)
        {
            this.DrawMessage(e.Graphics);
        }

        protected void DrawMessage(Graphics grfx)
        {
            // The first measurement is on a single unwrapped line. The limit comes from
            // MaximumSize: 500 - 24 = 476, or with an icon 476 - (48 + 14 + 6) = 408.
            SizeF sizef = grfx.MeasureString(this.m_sMessage, this.m_MessageFont);
            int nTextWidth = this.MaximumSize.Width - TEXT_MARGIN_H * 2;
            if (this.m_bShowIcon)
            {
                nTextWidth = nTextWidth - (this.pbIcon.Width + ICON_MARGIN_LEFT + ICON_MARGIN_RIGHT);
            }
            if (sizef.Width > nTextWidth)
            {
                // Too wide, so it is measured again wrapped at the limit, which gives a taller,
                // narrower box.
                sizef = grfx.MeasureString(this.m_sMessage, this.m_MessageFont, nTextWidth);
            }
            // With an icon the text starts at 48 + 14 + 6 + 12 = 80; without one it starts at 12.
            int nTextLeft = this.m_bShowIcon ? (this.pbIcon.Width + ICON_MARGIN_LEFT + ICON_MARGIN_RIGHT + TEXT_MARGIN_H) : TEXT_MARGIN_H;
            grfx.DrawString(this.m_sMessage, this.m_MessageFont, Brushes.Black, new RectangleF(nTextLeft, TEXT_TOP_MARGIN, sizef.Width, sizef.Height));
            // The form is as wide as the text block or the buttons, whichever is larger. For
            // example, a 200 px text with an icon gives 80 + 200 + 12 = 292.
            this.Width = Math.Max(nTextLeft + (int)sizef.Width + TEXT_MARGIN_H, this.GetButtonsRequiredWidth());
            // Starts from the height from the top of pButtons to the bottom of the form, that is
            // the button strip plus whatever lies below it.
            int nHeight = this.pButtons.Height + this.Height - this.pButtons.Bottom;
            if (this.m_bShowIcon)
            {
                // The content band is the larger of the icon box (18 * 2 + 48 = 84) and the text
                // box (26 + 20 + text height).
                nHeight += Math.Max(ICON_MARGIN_V * 2 + this.pbIcon.Height, TEXT_TOP_MARGIN + TEXT_BOTTOM_MARGIN + (int)sizef.Height);
            }
            else
            {
                nHeight += TEXT_TOP_MARGIN + TEXT_BOTTOM_MARGIN + (int)sizef.Height;
            }
            if (this.ll_more.Visible)
            {
                // The link goes right under the text and adds its own height to the form.
                this.ll_more.Top = TEXT_TOP_MARGIN + (int)sizef.Height;
                this.ll_more.Left = nTextLeft;
                this.Height = this.ll_more.Height + nHeight;
            }
            else
            {
                this.Height = nHeight;
            }
        }

        protected void FillForm()
        {
            this.Text = this.m_sCaption;
            // Measuring needs a Graphics before the form is shown; the using block disposes it.
            using (Graphics grfx = base.CreateGraphics())
                this.DrawMessage(grfx);
            switch (this.m_Icon)
            {
                case MessageFormIcon.Information:
                    this.pbIcon.Image = Fence.Properties.Resources.I_INFORMATION;
                    break;

                case MessageFormIcon.Question:
                    this.pbIcon.Image = Fence.Properties.Resources.I_QUESTION;
                    break;

                case MessageFormIcon.Warning:
                    this.pbIcon.Image = Fence.Properties.Resources.I_WARNING;
                    break;

                case MessageFormIcon.Error:
                    this.pbIcon.Image = Fence.Properties.Resources.I_STOP;
                    break;

                default:
                    // Hides the picture box for None or any other value; m_bShowIcon already keeps
                    // text space from being reserved.
                    this.pbIcon.Visible = false;
                    break;
            }
            List<FenceButton> ButtonsSet = this.GetButtonsSet();
            int BtnWidth = this.GetButtonsRequiredWidth();
            // This runs after DrawMessage has resized the form, so the anchored pButtons width
            // reflects it. For one button of width w, BtnWidth = w + 48, so nLeft = (272 - w - 48)
            // / 2 + 24 = (272 - w) / 2, which centres it in a 272 px panel.
            int nLeft = (this.pButtons.Width - BtnWidth) / 2 + (BUTTONS_MARGIN * 2);
            for (int i = 0; i < ButtonsSet.Count; i++)
            {
                ButtonsSet[i].Top = 0;
                ButtonsSet[i].Left = nLeft;
                this.pButtons.Controls.Add(ButtonsSet[i]);
                nLeft = nLeft + ButtonsSet[i].Width + BUTTONS_MARGIN;
            }
        }

        /// <summary>
        /// Each call builds new button instances. OK gives one button, YesNo gives two, and any
        /// other value gives an empty list.
        /// </summary>
        protected List<FenceButton> GetButtonsSet()
        {
            List<FenceButton> list = new List<FenceButton>();
            switch (this.m_Buttons)
            {
                case MessageFormButtons.OK:
                    list.Add(new FenceButton("OK", DialogResult.OK));
                    break;

                case MessageFormButtons.YesNo:
                    list.Add(new FenceButton("Да", DialogResult.Yes));
                    list.Add(new FenceButton("Нет", DialogResult.No));
                    break;
            }
            return list;
        }

        protected int GetButtonsRequiredWidth()
        {
            List<FenceButton> ButtonsSet = this.GetButtonsSet();
            int nWidth = 0;
            for (int i = 0; i < ButtonsSet.Count; i++)
            {
                if (i == 0)
                {
                    nWidth += ButtonsSet[i].Width;
                }
                else
                {
                    nWidth += ButtonsSet[i].Width + BUTTONS_MARGIN;
                }
            }
            // Adds BUTTONS_MARGIN between each pair of buttons plus two margins on each side. For
            // example, two 80 px buttons give 80 + 92 + 48 = 220, and an empty set still gives 48.
            return nWidth + (BUTTONS_MARGIN * 2 * 2);
        }

        public static DialogResult Show(string Message)
        {
            return Show(Message, string.Empty, MessageFormIcon.Information, MessageFormButtons.OK);
        }

        public static DialogResult Show(string Message, string Caption)
        {
            return Show(Message, Caption, MessageFormIcon.Information, MessageFormButtons.OK);
        }

        public static DialogResult Show(string Message, string Caption, MessageFormIcon Icon)
        {
            return Show(Message, Caption, Icon, MessageFormButtons.OK);
        }

        public static DialogResult Show(string Message, string Caption, MessageFormIcon Icon, MessageFormButtons Buttons)
        {
            MessageForm form = new MessageForm(Message, Caption, Icon, Buttons);
            // Each call builds and shows a new modal form, disposed when it closes.
            DialogResult result = form.ShowDialog();
            form.Dispose();
            return result;
        }

        public static DialogResult ShowUpdate(UpdateInfo update)
        {
            // The version is formatted into a resource string, and the Yes/No buttons return
            // DialogResult.Yes or No to the caller.
            MessageForm form = new MessageForm(string.Format(Fence.Properties.Resources.S200501, update.Version),
                Fence.Properties.Resources.S200500, MessageFormIcon.Question, MessageFormButtons.YesNo);
            // This is set after the constructor's sizing pass, so the link's extra height is added
            // when DrawMessage runs again on paint.
            form.ll_more.Visible = true;
            DialogResult result = form.ShowDialog();
            form.Dispose();
            return result;
        }

        private void ll_more_LinkClicked(object sender, EventArgs e)
        {
            // Opens the fixed news address through the shell, which hands it to the default
            // handler.
            Process.Start("http://www.drarovia.example/news/");
        }
    }
}
