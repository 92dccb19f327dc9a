using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace Fence.Controls
{
	partial class BlockPageTab
	{
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkChangePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.pContent = new System.Windows.Forms.Panel();
            this.cbWannaGift = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.bSaveText = new Fence.Controls.FenceButton();
            this.pPage = new Fence.Controls.DoubleBufferPanel();
            this.lSampleText = new System.Windows.Forms.Label();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tText = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.uControl = new Fence.Controls.ControlPanel();
            this.gTip1 = new Fence.Controls.GuideTip();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            this.pContent.SuspendLayout();
            this.pPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkChangePassword
            // 
            this.linkChangePassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkChangePassword.Location = new System.Drawing.Point(103, 526);
            this.linkChangePassword.Name = "linkChangePassword";
            this.linkChangePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkChangePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkChangePassword.Size = new System.Drawing.Size(160, 18);
            this.linkChangePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkChangePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkChangePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkChangePassword.TabIndex = 531;
            this.linkChangePassword.Text = "Справка по этой странице";
            this.linkChangePassword.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.linkChangePassword.Values.Image = null;
            this.linkChangePassword.Values.Text = "Справка по этой странице";
            this.linkChangePassword.LinkClicked += new System.EventHandler(this.pbHelp_Click);
            // 
            // pbHelp
            // 
            this.pbHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbHelp.BackgroundImage = global::Fence.Properties.Resources.I_HELP;
            this.pbHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelp.Location = new System.Drawing.Point(13, 496);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(84, 84);
            this.pbHelp.TabIndex = 530;
            this.pbHelp.TabStop = false;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.cbWannaGift);
            this.pContent.Controls.Add(this.bSaveText);
            this.pContent.Controls.Add(this.pPage);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.tText);
            this.pContent.Controls.Add(this.l2);
            this.pContent.Controls.Add(this.l0);
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(998, 433);
            this.pContent.TabIndex = 533;
            // 
            // cbWannaGift
            // 
            this.cbWannaGift.Location = new System.Drawing.Point(19, 231);
            this.cbWannaGift.Name = "cbWannaGift";
            this.cbWannaGift.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.cbWannaGift.Size = new System.Drawing.Size(351, 33);
            this.cbWannaGift.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbWannaGift.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.cbWannaGift.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWannaGift.TabIndex = 528;
            this.cbWannaGift.Text = "Хочу принимать участие в программе проверки ресурсов\r\nи получать за это бонусы и " +
    "подарки.";
            this.cbWannaGift.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.cbWannaGift.Values.Image = null;
            this.cbWannaGift.Values.Text = "Хочу принимать участие в программе проверки ресурсов\r\nи получать за это бонусы и " +
    "подарки.";
            this.cbWannaGift.CheckedChanged += new System.EventHandler(this.cbWannaGift_CheckedChanged);
            // 
            // bSaveText
            // 
            this.bSaveText.Enabled = false;
            this.bSaveText.Location = new System.Drawing.Point(19, 176);
            this.bSaveText.Name = "bSaveText";
            this.bSaveText.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bSaveText.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bSaveText.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedInternalSmall;
            this.bSaveText.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bSaveText.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bSaveText.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedInternalSmall;
            this.bSaveText.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.bSaveText.Size = new System.Drawing.Size(116, 26);
            this.bSaveText.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bSaveText.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bSaveText.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedInternalSmall;
            this.bSaveText.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bSaveText.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bSaveText.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bSaveText.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedInternalSmall;
            this.bSaveText.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bSaveText.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bSaveText.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bSaveText.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedInternalSmall;
            this.bSaveText.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bSaveText.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bSaveText.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedInternalSmall;
            this.bSaveText.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bSaveText.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bSaveText.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedInternalSmall;
            this.bSaveText.TabIndex = 527;
            this.bSaveText.Text = "Сохранить";
            this.bSaveText.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.bSaveText.Values.Image = null;
            this.bSaveText.Values.ImageStates.ImageCheckedNormal = null;
            this.bSaveText.Values.ImageStates.ImageCheckedPressed = null;
            this.bSaveText.Values.ImageStates.ImageCheckedTracking = null;
            this.bSaveText.Values.Text = "Сохранить";
            this.bSaveText.Click += new System.EventHandler(this.bSaveText_Click);
            // 
            // pPage
            // 
            this.pPage.BackgroundImage = global::Fence.Properties.Resources.I_BLOCKPAGE;
            this.pPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pPage.Controls.Add(this.lSampleText);
            this.pPage.Location = new System.Drawing.Point(453, 57);
            this.pPage.Name = "pPage";
            this.pPage.Size = new System.Drawing.Size(536, 367);
            this.pPage.TabIndex = 526;
            // 
            // lSampleText
            // 
            this.lSampleText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lSampleText.Location = new System.Drawing.Point(83, 211);
            this.lSampleText.Name = "lSampleText";
            this.lSampleText.Size = new System.Drawing.Size(333, 134);
            this.lSampleText.TabIndex = 0;
            // 
            // l1
            // 
            this.l1.AutoSize = false;
            this.l1.Location = new System.Drawing.Point(453, 8);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(535, 34);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.TabIndex = 525;
            this.l1.Text = "Внешний вид страницы блокировки в вашем браузере:";
            this.l1.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.l1.Values.Image = null;
            this.l1.Values.Text = "Внешний вид страницы блокировки в вашем браузере:";
            // 
            // tText
            // 
            this.tText.Location = new System.Drawing.Point(19, 58);
            this.tText.MaxLength = 256;
            this.tText.Multiline = true;
            this.tText.Name = "tText";
            this.tText.Size = new System.Drawing.Size(396, 79);
            this.tText.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tText.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tText.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tText.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tText.TabIndex = 524;
            this.tText.TextChanged += new System.EventHandler(this.tText_TextChanged);
            // 
            // l2
            // 
            this.l2.AutoSize = false;
            this.l2.Location = new System.Drawing.Point(19, 143);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(414, 33);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.TabIndex = 522;
            this.l2.Text = "Этот текст будет виден при попытке зайти на запрещенную страницу.";
            this.l2.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.l2.Values.Image = null;
            this.l2.Values.Text = "Этот текст будет виден при попытке зайти на запрещенную страницу.";
            // 
            // l0
            // 
            this.l0.AutoSize = false;
            this.l0.Location = new System.Drawing.Point(10, 8);
            this.l0.Name = "l0";
            this.l0.Size = new System.Drawing.Size(437, 34);
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l0.TabIndex = 523;
            this.l0.Text = "Текст сообщения на странице фильтра:";
            this.l0.Values.ExtraText = global::Fence.Properties.Resources.S100211;
            this.l0.Values.Image = null;
            this.l0.Values.Text = "Текст сообщения на странице фильтра:";
            // 
            // uControl
            // 
            this.uControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uControl.BackColor = System.Drawing.Color.White;
            this.uControl.Location = new System.Drawing.Point(817, 503);
            this.uControl.Name = "uControl";
            this.uControl.Size = new System.Drawing.Size(171, 71);
            this.uControl.TabIndex = 500;
            // 
            // gTip1
            // 
            this.gTip1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.gTip1.Location = new System.Drawing.Point(0, 18);
            this.gTip1.Name = "gTip1";
            this.gTip1.Size = new System.Drawing.Size(998, 50);
            this.gTip1.TabIndex = 532;
            this.gTip1.TipText = global::Fence.Properties.Resources.S100211;
            this.gTip1.Visible = false;
            // 
            // BlockPageTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.linkChangePassword);
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.uControl);
            this.Controls.Add(this.gTip1);
            this.Name = "BlockPageTab";
            this.Size = new System.Drawing.Size(998, 584);
            this.Load += new System.EventHandler(this.BlockPageTab_VisibleChanged);
            this.VisibleChanged += new System.EventHandler(this.BlockPageTab_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            this.pPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private ControlPanel uControl;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkChangePassword;
        private System.Windows.Forms.PictureBox pbHelp;
        private GuideTip gTip1;
        private System.Windows.Forms.Panel pContent;
        private FenceButton bSaveText;
        private DoubleBufferPanel pPage;
        private System.Windows.Forms.Label lSampleText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbWannaGift;
	}
}
