/*
 * Runs a password-change dialog that checks the old, new and confirmation fields, then asks the
 * web layer to change the password and reports the outcome. Each OK click clears earlier errors
 * and runs every check. Failures are shown in red labels and on the ErrorProvider icon beside the
 * field. Only when no check fails does it call db_web.ChangePassword. A Done result stores the new
 * password in AppData, saves the filter database and closes the form, while the other handled
 * results show an error box and leave the dialog open for another try.
 */
using System;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Engine.db;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;
using Fence.Properties;
using System.Drawing;

namespace Fence.Pages
{
    public class ChangePassword : FenceForm
    {
        private IContainer components;
        private KryptonPanel pContent;
        private KryptonTextBox tNewPasswordConfirm;
        private KryptonCheckBox cbShowPassword;
        private KryptonTextBox tNewPassword;
        private KryptonTextBox tOldPassword;
        private KryptonLabel l3;
        private KryptonLabel l2;
        private FenceButton bApply;
        private FenceButton bCancel;
        private KryptonLabel l1;
        private KryptonLabel l0;
        private ErrorProvider ep;
        private KryptonLabel lWrongOldPassword;
        private KryptonLabel lWrongNewConfirmPassword;
        private KryptonLabel lWrongNewPassword;

        public ChangePassword()
        {
            InitializeComponent();
            // The designer leaves the new-password box unmasked, so it is masked here to match the
            // initially unchecked show-password box.
            this.tNewPassword.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Routes the inherited close-button hook through the Cancel handler, so both ways out
        /// close the form the same way.
        /// </summary>
        protected override void ButtonCloseClick()
        {
            this.bCancel_Click(this, EventArgs.Empty);
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            bool bIsError = false;
            // Reset every message first so a click shows only the failures found now, not those
            // left from an earlier attempt.
            this.ep.Clear();
            this.ep.SetIconPadding(this.tOldPassword, 3);
            this.ep.SetIconPadding(this.tNewPassword, 3);
            this.ep.SetIconPadding(this.tNewPasswordConfirm, 3);
            this.lWrongOldPassword.Text = string.Empty;
            this.lWrongNewPassword.Text = string.Empty;
            this.lWrongNewConfirmPassword.Text = string.Empty;
            // The old-password check is separate from the new-password chain, so both can fail on
            // one click. An empty field never reaches IsPasswordRight.
            if (string.IsNullOrEmpty(this.tOldPassword.Text))
            {
                this.lWrongOldPassword.Text = Resources.S100000;
                this.ep.SetError(this.tOldPassword, Resources.S100000);
                bIsError = true;
            }
            else if (!Fence.Engine.db.AppData.IsPasswordRight(this.tOldPassword.Text))
            {
                this.lWrongOldPassword.Text = Resources.S100001;
                this.ep.SetError(this.tOldPassword, Resources.S100001);
                bIsError = true;
            }
            // New-password checks stop at the first failure, in this order: empty, shorter than 6,
            // empty confirmation, then mismatch. With MaxLength 16, accepted lengths are 6 to 16.
            // For example, "abc" shows only the length message, and the confirmation box is not
            // examined.
            if (string.IsNullOrEmpty(this.tNewPassword.Text))
            {
                this.lWrongNewPassword.Text = Resources.S100002;
                this.ep.SetError(this.tNewPassword, Resources.S100002);
                bIsError = true;
            }
            else if (this.tNewPassword.Text.Length < 6)
            {
                this.lWrongNewPassword.Text = Resources.S100005;
                this.ep.SetError(this.tNewPassword, Resources.S100005);
                bIsError = true;
            }
            else if (string.IsNullOrEmpty(this.tNewPasswordConfirm.Text))
            {
                this.lWrongNewConfirmPassword.Text = Resources.S100003;
                this.ep.SetError(this.tNewPasswordConfirm, Resources.S100003);
                bIsError = true;
            }
            else if (this.tNewPassword.Text != this.tNewPasswordConfirm.Text)
            {
                this.lWrongNewConfirmPassword.Text = Resources.S100004;
                // A mismatch marks both boxes, because the differing text may be in either one.
                this.ep.SetError(this.tNewPassword, Resources.S100004);
                this.ep.SetError(this.tNewPasswordConfirm, Resources.S100004);
                bIsError = true;
            }
            if (bIsError)
                return;
            // ChangePassword returns its result directly on the UI thread, so the wait cursor
            // shows until the call comes back.
            this.Cursor = Cursors.WaitCursor;
            ChangePasswordResult changePasswordResult = Fence.Engine.db.db_web.ChangePassword(Fence.Engine.db.AppData.Email, this.tNewPassword.Text, Fence.Engine.db.db_filter.PasswordCache);
            this.Cursor = Cursors.Default;
            switch (changePasswordResult)
            {
                case ChangePasswordResult.Done:
                    // Only a Done result changes the password held in AppData, and SaveDb runs
                    // after that change and before the form closes.
                    Fence.Engine.db.AppData.SetPassword(this.tNewPassword.Text);
                    Fence.Engine.db.db_filter.SaveDb();
                    MessageForm.Show(Resources.S100600, Resources.S200001, MessageFormIcon.Information);
                    this.Close();
                    break;
                case ChangePasswordResult.Error:
                    MessageForm.Show(Resources.S100403, Resources.S200000, MessageFormIcon.Error);
                    break;
                case ChangePasswordResult.ServerError:
                    MessageForm.Show(Resources.S100404, Resources.S200000, MessageFormIcon.Error);
                    break;
                case ChangePasswordResult.ServerNotRespond:
                    MessageForm.Show(Resources.S100405, Resources.S200000, MessageFormIcon.Error);
                    break;
                case ChangePasswordResult.OldPasswordWrong:
                    MessageForm.Show(Resources.S100601, Resources.S200000, MessageFormIcon.Error);
                    break;
                case ChangePasswordResult.LegacyProtocolVersion:
                    MessageForm.Show(Resources.S200403, Resources.S200004, MessageFormIcon.Error);
                    break;
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Only the new-password box follows the checkbox; the old and confirmation boxes stay
            // masked.
            this.tNewPassword.UseSystemPasswordChar = !this.cbShowPassword.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires the handlers. Because bApply is the AcceptButton and
        /// bCancel the CancelButton, Enter runs the validation and Escape closes the form. All
        /// three text boxes cap input at 16 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pContent = new KryptonPanel();
            this.lWrongNewConfirmPassword = new KryptonLabel();
            this.lWrongNewPassword = new KryptonLabel();
            this.lWrongOldPassword = new KryptonLabel();
            this.tNewPasswordConfirm = new KryptonTextBox();
            this.cbShowPassword = new KryptonCheckBox();
            this.tNewPassword = new KryptonTextBox();
            this.tOldPassword = new KryptonTextBox();
            this.l3 = new KryptonLabel();
            this.l2 = new KryptonLabel();
            this.bApply = new FenceButton();
            this.bCancel = new FenceButton();
            this.l1 = new KryptonLabel();
            this.l0 = new KryptonLabel();
            this.ep = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)this.pContent).BeginInit();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ep).BeginInit();
            this.SuspendLayout();
            this.tStart.Enabled = true;
            this.pContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pContent.Controls.Add(this.lWrongNewConfirmPassword);
            this.pContent.Controls.Add(this.lWrongNewPassword);
            this.pContent.Controls.Add(this.lWrongOldPassword);
            this.pContent.Controls.Add(this.tNewPasswordConfirm);
            this.pContent.Controls.Add(this.cbShowPassword);
            this.pContent.Controls.Add(this.tNewPassword);
            this.pContent.Controls.Add(this.tOldPassword);
            this.pContent.Controls.Add(this.l3);
            this.pContent.Controls.Add(this.l2);
            this.pContent.Controls.Add(this.bApply);
            this.pContent.Controls.Add(this.bCancel);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.l0);
            this.pContent.Location = new Point(1, 1);
            this.pContent.Name = "pContent";
            this.pContent.Size = new Size(390, 274);
            this.pContent.StateCommon.Color1 = Color.White;
            this.pContent.StateCommon.Color2 = Color.White;
            this.pContent.TabIndex = 10;
            this.lWrongNewConfirmPassword.AutoSize = false;
            this.lWrongNewConfirmPassword.Location = new Point(156, 149);
            this.lWrongNewConfirmPassword.Name = "lWrongNewConfirmPassword";
            this.lWrongNewConfirmPassword.Size = new Size(228, 20);
            this.lWrongNewConfirmPassword.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongNewConfirmPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lWrongNewConfirmPassword.TabIndex = 0;
            this.lWrongNewConfirmPassword.Values.ExtraText = Resources.S100207;
            this.lWrongNewConfirmPassword.Values.Image = null;
            this.lWrongNewConfirmPassword.Values.Text = "";
            this.lWrongNewPassword.AutoSize = false;
            this.lWrongNewPassword.Location = new Point(156, 76);
            this.lWrongNewPassword.Name = "lWrongNewPassword";
            this.lWrongNewPassword.Size = new Size(228, 20);
            this.lWrongNewPassword.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongNewPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lWrongNewPassword.TabIndex = 1;
            this.lWrongNewPassword.Values.ExtraText = Resources.S100207;
            this.lWrongNewPassword.Values.Image = null;
            this.lWrongNewPassword.Values.Text = "";
            this.lWrongOldPassword.AutoSize = false;
            this.lWrongOldPassword.Location = new Point(159, 28);
            this.lWrongOldPassword.Name = "lWrongOldPassword";
            this.lWrongOldPassword.Size = new Size(228, 20);
            this.lWrongOldPassword.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongOldPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lWrongOldPassword.TabIndex = 2;
            this.lWrongOldPassword.Values.ExtraText = Resources.S100207;
            this.lWrongOldPassword.Values.Image = null;
            this.lWrongOldPassword.Values.Text = "";
            this.tNewPasswordConfirm.Location = new Point(159, 171);
            this.tNewPasswordConfirm.MaxLength = 16;
            this.tNewPasswordConfirm.Name = "tNewPasswordConfirm";
            this.tNewPasswordConfirm.PasswordChar = '●';
            this.tNewPasswordConfirm.Size = new Size(161, 22);
            this.tNewPasswordConfirm.StateCommon.Border.Color1 = Color.Black;
            this.tNewPasswordConfirm.StateCommon.Border.Color2 = Color.Black;
            this.tNewPasswordConfirm.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tNewPasswordConfirm.TabIndex = 130;
            this.tNewPasswordConfirm.UseSystemPasswordChar = true;
            this.cbShowPassword.Location = new Point(159, 126);
            this.cbShowPassword.Name = "cbShowPassword";
            this.cbShowPassword.PaletteMode = PaletteMode.Office2007Blue;
            this.cbShowPassword.Size = new Size(133, 18);
            this.cbShowPassword.StateCommon.ShortText.Color1 = Color.Black;
            this.cbShowPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9f);
            this.cbShowPassword.TabIndex = 120;
            this.cbShowPassword.Text = "Отобразить пароль";
            this.cbShowPassword.Values.ExtraText = Resources.S100207;
            this.cbShowPassword.Values.Image = null;
            this.cbShowPassword.Values.Text = "Отобразить пароль";
            this.cbShowPassword.CheckedChanged += new EventHandler(this.cbShowPassword_CheckedChanged);
            this.tNewPassword.Location = new Point(159, 98);
            this.tNewPassword.MaxLength = 16;
            this.tNewPassword.Name = "tNewPassword";
            this.tNewPassword.Size = new Size(161, 22);
            this.tNewPassword.StateCommon.Border.Color1 = Color.Black;
            this.tNewPassword.StateCommon.Border.Color2 = Color.Black;
            this.tNewPassword.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tNewPassword.TabIndex = 110;
            this.tOldPassword.Location = new Point(159, 50);
            this.tOldPassword.MaxLength = 16;
            this.tOldPassword.Name = "tOldPassword";
            this.tOldPassword.PasswordChar = '●';
            this.tOldPassword.Size = new Size(161, 22);
            this.tOldPassword.StateCommon.Border.Color1 = Color.Black;
            this.tOldPassword.StateCommon.Border.Color2 = Color.Black;
            this.tOldPassword.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tOldPassword.TabIndex = 100;
            this.tOldPassword.UseSystemPasswordChar = true;
            this.l3.Location = new Point(12, 174);
            this.l3.Name = "l3";
            this.l3.Size = new Size(120, 18);
            this.l3.StateCommon.ShortText.Color1 = Color.Black;
            this.l3.StateCommon.ShortText.Font = new Font("Tahoma", 9f);
            this.l3.TabIndex = 131;
            this.l3.Text = "Повторите Пароль:";
            this.l3.Values.ExtraText = Resources.S100207;
            this.l3.Values.Image = null;
            this.l3.Values.Text = "Повторите Пароль:";
            this.l2.Location = new Point(13, 101);
            this.l2.Name = "l2";
            this.l2.Size = new Size(97, 18);
            this.l2.StateCommon.ShortText.Color1 = Color.Black;
            this.l2.StateCommon.ShortText.Font = new Font("Tahoma", 9f);
            this.l2.TabIndex = 132;
            this.l2.Text = "Новый Пароль:";
            this.l2.Values.ExtraText = Resources.S100207;
            this.l2.Values.Image = null;
            this.l2.Values.Text = "Новый Пароль:";
            this.bApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bApply.Location = new Point(282, 230);
            this.bApply.Name = "bApply";
            this.bApply.OverrideDefault.Back.Color1 = Color.White;
            this.bApply.OverrideDefault.Back.Color2 = Color.LightSkyBlue;
            this.bApply.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.OverrideFocus.Back.Color1 = Color.White;
            this.bApply.OverrideFocus.Back.Color2 = Color.LightSkyBlue;
            this.bApply.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.PaletteMode = PaletteMode.ProfessionalOffice2003;
            this.bApply.Size = new Size(90, 26);
            this.bApply.StateCommon.Back.Color1 = Color.White;
            this.bApply.StateCommon.Back.Color2 = Color.FromArgb(255, 128, 0);
            this.bApply.StateCommon.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9f);
            this.bApply.StateDisabled.Back.Color1 = Color.White;
            this.bApply.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.bApply.StateDisabled.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            this.bApply.StateNormal.Back.Color1 = Color.White;
            this.bApply.StateNormal.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.bApply.StateNormal.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.StatePressed.Back.Color1 = Color.White;
            this.bApply.StatePressed.Back.Color2 = Color.FromArgb(255, 128, 0);
            this.bApply.StatePressed.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.StateTracking.Back.Color1 = Color.White;
            this.bApply.StateTracking.Back.Color2 = Color.LightSkyBlue;
            this.bApply.StateTracking.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.TabIndex = 140;
            this.bApply.Text = "ОК";
            this.bApply.Values.ExtraText = Resources.S100207;
            this.bApply.Values.Image = null;
            this.bApply.Values.ImageStates.ImageCheckedNormal = null;
            this.bApply.Values.ImageStates.ImageCheckedPressed = null;
            this.bApply.Values.ImageStates.ImageCheckedTracking = null;
            this.bApply.Values.Text = "ОК";
            this.bApply.Click += new EventHandler(this.bApply_Click);
            this.bCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.bCancel.Location = new Point(16, 230);
            this.bCancel.Name = "bCancel";
            this.bCancel.OverrideDefault.Back.Color1 = Color.White;
            this.bCancel.OverrideDefault.Back.Color2 = Color.LightSkyBlue;
            this.bCancel.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.OverrideFocus.Back.Color1 = Color.White;
            this.bCancel.OverrideFocus.Back.Color2 = Color.LightSkyBlue;
            this.bCancel.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.PaletteMode = PaletteMode.ProfessionalOffice2003;
            this.bCancel.Size = new Size(90, 26);
            this.bCancel.StateCommon.Back.Color1 = Color.White;
            this.bCancel.StateCommon.Back.Color2 = Color.FromArgb(255, 128, 0);
            this.bCancel.StateCommon.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9f);
            this.bCancel.StateDisabled.Back.Color1 = Color.White;
            this.bCancel.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.bCancel.StateDisabled.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            this.bCancel.StateNormal.Back.Color1 = Color.White;
            this.bCancel.StateNormal.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.bCancel.StateNormal.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.StatePressed.Back.Color1 = Color.White;
            this.bCancel.StatePressed.Back.Color2 = Color.FromArgb(255, 128, 0);
            this.bCancel.StatePressed.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.StateTracking.Back.Color1 = Color.White;
            this.bCancel.StateTracking.Back.Color2 = Color.LightSkyBlue;
            this.bCancel.StateTracking.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.TabIndex = 150;
            this.bCancel.Text = "Отмена";
            this.bCancel.Values.ExtraText = Resources.S100207;
            this.bCancel.Values.Image = null;
            this.bCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.bCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.bCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.bCancel.Values.Text = "Отмена";
            this.bCancel.Click += new EventHandler(this.bCancel_Click);
            this.l1.Location = new Point(13, 50);
            this.l1.Name = "l1";
            this.l1.Size = new Size(102, 18);
            this.l1.StateCommon.ShortText.Color1 = Color.Black;
            this.l1.StateCommon.ShortText.Font = new Font("Tahoma", 9f);
            this.l1.TabIndex = 151;
            this.l1.Text = "Старый Пароль:";
            this.l1.Values.ExtraText = Resources.S100207;
            this.l1.Values.Image = null;
            this.l1.Values.Text = "Старый Пароль:";
            this.l0.Location = new Point(12, 5);
            this.l0.Name = "l0";
            this.l0.Size = new Size(145, 22);
            this.l0.StateCommon.ShortText.Color1 = Color.Black;
            this.l0.StateCommon.ShortText.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            this.l0.TabIndex = 152;
            this.l0.Text = "Изменение пароля";
            this.l0.Values.ExtraText = Resources.S100207;
            this.l0.Values.Image = null;
            this.l0.Values.Text = "Изменение пароля";
            this.ep.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            this.AcceptButton = this.bApply;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new Size(392, 276);
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Изменение пароля";
            ((System.ComponentModel.ISupportInitialize)this.pContent).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ep).EndInit();
            this.ResumeLayout(false);
        }
    }
}
