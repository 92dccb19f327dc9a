/*
 * Shows one row of a switch list, bound to a SwitchItemInfo: a FenceSwitch, a title, an optional
 * gray description and a setup link. Toggling the switch raises OnCheckedChanged and writes the
 * new state into the item. A user toggle goes through CheckWithKids, while a change applied after
 * the SwitchSet dialog closes goes through Check. The link is shown only for items that have kids,
 * and its left edge follows the description label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Engine.Entities;
using Fence.Pages;

namespace Fence.Controls
{
    public class SwitchItem : UserControl
    {
        /// <summary>
        /// Left edge given to the setup link when there is no description to place it after.
        /// </summary>
        protected const int LABEL_DESC_X = 400;
        protected const int LINK_SETUP_LEFT_MARGIN = 20;

        private IContainer components = null;
        private FenceSwitch fs;
        private KryptonLabel lTitle;
        private KryptonLabel lDesc;
        private KryptonLinkLabel linkSetup;

        /// <summary>
        /// True only while linkSetup_LinkClicked copies the item's state back into the switch, so
        /// fs_OnCheckedChanged can tell that change apart from a user toggle.
        /// </summary>
        private bool _IsUpdate = false;
        protected SwitchItemInfo m_Item;
        public event CheckedChangedEventHandler OnCheckedChanged;

        public SwitchItem()
        {
            InitializeComponent();
            linkSetup.Visible = false;
            linkSetup.Text = "Настроить...";
        }

        public SwitchItem(SwitchItemInfo Item)
            : this()
        {
            m_Item = Item;
            State = m_Item.State;
            ElementName = m_Item.Title;
            ElementDescription = m_Item.Description;
            // A null or empty Kids list leaves nothing for the setup dialog, so the link stays
            // hidden.
            SetupLinkVisible = (((m_Item.Kids == null) || (m_Item.Kids.Count == 0))) ? false : true;
            // Subscribed after State is assigned above, so the initial state neither raises
            // OnCheckedChanged nor writes back into m_Item.
            fs.OnCheckedChanged += this.fs_OnCheckedChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lTitle = new KryptonLabel();
            this.lDesc = new KryptonLabel();
            this.linkSetup = new KryptonLinkLabel();
            this.fs = new FenceSwitch();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.Location = new Point(233, 15);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new Size(102, 24);
            this.lTitle.StateCommon.ShortText.Color1 = Color.Black;
            this.lTitle.StateCommon.ShortText.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lTitle.TabIndex = 53;
            this.lTitle.Text = "ElementTitle";
            this.lTitle.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.lTitle.Values.Image = null;
            this.lTitle.Values.Text = "ElementTitle";
            // 
            // lDesc
            // 
            this.lDesc.Location = new Point(371, 4);
            this.lDesc.Name = "lDesc";
            this.lDesc.Size = new Size(115, 18);
            this.lDesc.StateCommon.ShortText.Color1 = Color.Gray;
            this.lDesc.StateCommon.ShortText.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lDesc.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
            this.lDesc.TabIndex = 52;
            this.lDesc.Text = "ElementDescription";
            this.lDesc.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.lDesc.Values.Image = null;
            this.lDesc.Values.Text = "ElementDescription";
            // 
            // linkSetup
            // 
            this.linkSetup.Location = new Point(689, 18);
            this.linkSetup.Name = "linkSetup";
            this.linkSetup.OverrideNotVisited.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            this.linkSetup.OverrideNotVisited.ShortText.Color2 = Color.FromArgb(51, 153, 255);
            this.linkSetup.Size = new Size(81, 18);
            this.linkSetup.StateCommon.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            this.linkSetup.StateCommon.ShortText.Color2 = Color.FromArgb(51, 153, 255);
            this.linkSetup.StateCommon.ShortText.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.linkSetup.TabIndex = 51;
            this.linkSetup.Text = "Настроить...";
            this.linkSetup.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.linkSetup.Values.Image = null;
            this.linkSetup.Values.Text = "Настроить...";
            this.linkSetup.LinkClicked += new EventHandler(this.linkSetup_LinkClicked);
            // 
            // fs
            // 
            this.fs.BackColor = Color.White;
            this.fs.ButtonOffText = "Разрешено";
            this.fs.ButtonOnText = "Запрещено";
            this.fs.ButtonsWidth = 100;
            this.fs.State = SwitchState.On;
            this.fs.Location = new Point(16, 15);
            this.fs.Name = "fs";
            this.fs.Size = new Size(200, 25);
            this.fs.TabIndex = 0;
            // 
            // SwitchItem
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.White;
            this.Controls.Add(this.linkSetup);
            this.Controls.Add(this.lDesc);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.fs);
            this.Name = "SwitchItem";
            this.Size = new Size(780, 55);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void fs_OnCheckedChanged(object sender, EventArgs e)
        {
            if (OnCheckedChanged != null)
                OnCheckedChanged(this, EventArgs.Empty);
            // Dialog-driven path: only Check is called, not CheckWithKids, and the flag is cleared
            // here as well as in linkSetup_LinkClicked.
            if (_IsUpdate)
            {
                // Unset is never written back; On maps to true and Off to false.
                if (fs.State!=SwitchState.Unset)
                    m_Item.Check(fs.State == SwitchState.On);
                _IsUpdate = false;
                return;
            }
            if (fs.State != SwitchState.Unset)
                m_Item.CheckWithKids(fs.State == SwitchState.On);
        }

        public virtual SwitchState State 
        { 
            get { return fs.State; }
            set { fs.State = value; }
        }
        public virtual bool SetupLinkVisible
        {
            get { return linkSetup.Visible; }
            set { linkSetup.Visible = value; }
        }

        public virtual string SetupLinkText
        {
            get { return linkSetup.Text; }
            set { linkSetup.Text = value; }
        }

        private void linkSetup_LinkClicked(object sender, EventArgs e)
        {
            SwitchSet f = new SwitchSet(m_Item);
            f.ShowDialog();
            f.Dispose();
            // The flag must be set before State is assigned so the resulting change is handled as
            // dialog-driven, and cleared after it so the next user toggle is not.
            _IsUpdate = true;
            fs.State = m_Item.State;
            _IsUpdate = false;
        }

        public virtual string ElementName
        {
            get { return lTitle.Text; }
            set { lTitle.Text = value; }
        }

        public virtual string ElementDescription
        {
            get { return lDesc.Text; }
            set 
            {
                if (string.IsNullOrEmpty(value))
                {
                    lDesc.Visible = false;
                    lDesc.Text = string.Empty;
                    linkSetup.Left = LABEL_DESC_X;
                }
                else
                {
                    lDesc.Visible = true;
                    lDesc.Text = value;
                    // Centers the label vertically; with the designer sizes, height 55 and label
                    // height 18 give Top = 37 / 2 = 18 by integer division.
                    lDesc.Top = (this.Height - lDesc.Height) / 2;
                    // With the designer layout, lDesc at X 371 and width 115 has Right 486, so the
                    // link moves to 506.
                    linkSetup.Left = lDesc.Right+LINK_SETUP_LEFT_MARGIN;
                }
            }
        }
    }
}
