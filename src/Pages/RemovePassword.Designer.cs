namespace Fence.Pages
{
    partial class RemovePassword
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.linkRestorePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.bCancel = new Fence.Controls.FenceButton();
            this.lTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bOK = new Fence.Controls.FenceButton();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.linkRestorePassword);
            this.pContent.Controls.Add(this.bCancel);
            this.pContent.Controls.Add(this.lTitle);
            this.pContent.Controls.Add(this.l4);
            this.pContent.Controls.Add(this.lWrongPassword);
            this.pContent.Controls.Add(this.tPassword);
            this.pContent.Controls.Add(this.l2);
            this.pContent.Controls.Add(this.bOK);
            this.pContent.Location = new System.Drawing.Point(1, 1);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(356, 185);
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.White;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.pContent.TabIndex = 8;
            // 
            // linkRestorePassword
            // 
            this.linkRestorePassword.Location = new System.Drawing.Point(243, 108);
            this.linkRestorePassword.Margin = new System.Windows.Forms.Padding(0);
            this.linkRestorePassword.Name = "linkRestorePassword";
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.Size = new System.Drawing.Size(103, 18);
            this.linkRestorePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkRestorePassword.TabIndex = 1027;
            this.linkRestorePassword.Text = "Забыли пароль?";
            this.linkRestorePassword.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.linkRestorePassword.Values.Image = null;
            this.linkRestorePassword.Values.Text = "Забыли пароль?";
            this.linkRestorePassword.LinkClicked += new System.EventHandler(this.linkRestorePassword_LinkClicked);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(11, 151);
            this.bCancel.Name = "bCancel";
            this.bCancel.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bCancel.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bCancel.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bCancel.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bCancel.Size = new System.Drawing.Size(102, 26);
            this.bCancel.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bCancel.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bCancel.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bCancel.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bCancel.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bCancel.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bCancel.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bCancel.TabIndex = 1022;
            this.bCancel.Text = "Отменить";
            this.bCancel.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.bCancel.Values.Image = null;
            this.bCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.bCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.bCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.bCancel.Values.Text = "Отменить";
            this.bCancel.Click += new System.EventHandler(this.bClose_Click);
            // 
            // lTitle
            // 
            this.lTitle.Location = new System.Drawing.Point(11, 8);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(184, 28);
            this.lTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lTitle.TabIndex = 1026;
            this.lTitle.Text = "Удаление NetPolice";
            this.lTitle.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.lTitle.Values.Image = null;
            this.lTitle.Values.Text = "Удаление NetPolice";
            // 
            // l4
            // 
            this.l4.AutoSize = false;
            this.l4.Location = new System.Drawing.Point(11, 49);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(334, 38);
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l4.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l4.TabIndex = 1025;
            this.l4.Text = "Для деинсталляции NetPolice необходимо ввести\r\nпароль доступа к настройке фильтр" +
                "а.";
            this.l4.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.l4.Values.Image = null;
            this.l4.Values.Text = "Для деинсталляции NetPolice необходимо ввести\r\nпароль доступа к настройке фильтр" +
                "а.";
            // 
            // lWrongPassword
            // 
            this.lWrongPassword.AutoSize = false;
            this.lWrongPassword.Location = new System.Drawing.Point(74, 84);
            this.lWrongPassword.Name = "lWrongPassword";
            this.lWrongPassword.Size = new System.Drawing.Size(261, 20);
            this.lWrongPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lWrongPassword.TabIndex = 1024;
            this.lWrongPassword.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.lWrongPassword.Values.Image = null;
            this.lWrongPassword.Values.Text = Fence.Properties.Resources.S100211;
            // 
            // tPassword
            // 
            this.tPassword.Location = new System.Drawing.Point(74, 106);
            this.tPassword.MaxLength = 16;
            this.tPassword.Name = "tPassword";
            this.tPassword.PasswordChar = '●';
            this.tPassword.Size = new System.Drawing.Size(147, 22);
            this.tPassword.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tPassword.TabIndex = 1019;
            this.tPassword.UseSystemPasswordChar = true;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(12, 108);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(60, 20);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.TabIndex = 1023;
            this.l2.Text = "Пароль:";
            this.l2.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.l2.Values.Image = null;
            this.l2.Values.Text = "Пароль:";
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(243, 151);
            this.bOK.Name = "bOK";
            this.bOK.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOK.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bOK.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOK.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bOK.Size = new System.Drawing.Size(102, 26);
            this.bOK.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bOK.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bOK.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bOK.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bOK.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bOK.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bOK.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOK.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.bOK.TabIndex = 1021;
            this.bOK.Text = "Удалить";
            this.bOK.Values.ExtraText = Fence.Properties.Resources.S100211;
            this.bOK.Values.Image = null;
            this.bOK.Values.ImageStates.ImageCheckedNormal = null;
            this.bOK.Values.ImageStates.ImageCheckedPressed = null;
            this.bOK.Values.ImageStates.ImageCheckedTracking = null;
            this.bOK.Values.Text = "Удалить";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            // 
            // RemovePassword
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(358, 187);
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemovePassword";
            this.Opacity = 1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Удаление NetPolice";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RemovePassword_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip tt;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private System.Windows.Forms.ErrorProvider ep;
        private Fence.Controls.FenceButton bCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private Fence.Controls.FenceButton bOK;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkRestorePassword;

    }
}
