/*
 * Runs the registration dialog, which either creates a new account or fetches the licence of an
 * existing one. The radio buttons swap two overlapping panels. bApply_Click clears old marks, then
 * RegisterNewAccount or RegisterExistingAccount checks the visible fields and calls db_web. On
 * success, Complete stores the account, writes the licence and calls db_filter.Register before the
 * main form is shown. All field checks share SetError, which shows one message in the field's red
 * label and on an ErrorProvider icon. Every way of closing goes through bCancel_Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
using Fence.Engine;
using Fence.Engine.db;
using Fence.Engine.Entities;
using Fence.Properties;

namespace Fence.Pages
{
    /// <summary>
    /// Регистрация программы: новая учетная запись (db_web.RegisterUser) или уже существующая
    /// (db_web.GetLicense). После успешной регистрации открывается главное окно с мастером настройки.
    /// </summary>
    public class Register : FenceForm
    {
        /// <summary>
        /// Lower bound checked by CheckPassword; the upper bound of 16 comes only from MaxLength on
        /// the three password boxes.
        /// </summary>
        private const int MIN_PASSWORD_LENGTH = 6;
        /// <summary>
        /// Joined to App.AppDataPath by plain concatenation, so that path must already end with a
        /// separator.
        /// </summary>
        private const string LICENSE_FILENAME = "license.lic";

        private IContainer components;
        private KryptonPanel pContent;
        private KryptonLabel l0;
        private KryptonRadioButton rbNew;
        private KryptonRadioButton rbExisting;
        private Panel pNew;
        private Panel pExisting;
        private FenceButton bApply;
        private FenceButton bCancel;
        /// <summary>
        /// Puts a non-blinking icon beside each rejected field; it is cleared on every Apply and on
        /// every switch between the two panels.
        /// </summary>
        private ErrorProvider ep;
        private KryptonLabel lNick;
        private KryptonTextBox tNick;
        private KryptonLabel lWrongNick;
        private KryptonLabel lName;
        private KryptonTextBox tName;
        private KryptonLabel lWrongName;
        private KryptonLabel lLastName;
        private KryptonTextBox tLastName;
        private KryptonLabel lWrongLastName;
        private KryptonLabel lEmail;
        private KryptonTextBox tEmail;
        private KryptonLabel lWrongEmail;
        private KryptonLabel lPassword;
        private KryptonTextBox tPassword;
        private KryptonLabel lWrongPassword;
        private KryptonLabel lPasswordConfirm;
        private KryptonTextBox tPasswordConfirm;
        private KryptonLabel lWrongPasswordConfirm;
        private KryptonLabel lQuestion;
        private KryptonComboBox cbQuestion;
        private KryptonLabel lCustomQuestion;
        private KryptonTextBox tCustomQuestion;
        private KryptonLabel lWrongCustomQuestion;
        private KryptonLabel lAnswer;
        private KryptonTextBox tAnswer;
        private KryptonLabel lWrongAnswer;
        private KryptonLabel lLoginEmail;
        private KryptonTextBox tLoginEmail;
        private KryptonLabel lWrongLoginEmail;
        private KryptonLabel lLoginPassword;
        private KryptonTextBox tLoginPassword;
        private KryptonLabel lWrongLoginPassword;
        public Register()
        {
            this.InitializeComponent();
            // AppData.ControlQuestions must hold at least one entry, or setting SelectedIndex to 0
            // throws. That assignment fires cbQuestion_SelectedIndexChanged, so tCustomQuestion
            // starts enabled only when the first entry is the custom one.
            foreach (ControlQuestionInfo question in AppData.ControlQuestions)
            {
                this.cbQuestion.Items.Add(question);
            }
            this.cbQuestion.SelectedIndex = 0;
        }

        /// <summary>
        /// Активизирует окно регистрации. Может быть запущена из любого потока.
        /// </summary>
        public void ActivateForm()
        {
            // Invoke runs Activate on the thread that owns the form and waits for it; the window
            // handle must already exist.
            this.Invoke(new MethodInvoker(this.Activate));
        }

        #region Event handlers

        private void rbNew_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons sit in pContent, so checking either changes rbNew and this one
            // handler serves both; the panels share one spot, so exactly one is visible.
            this.pNew.Visible = this.rbNew.Checked;
            this.pExisting.Visible = !this.rbNew.Checked;
            this.ep.Clear();
        }

        private void cbQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "own question" entry (Id -1) takes a typed question.
            this.tCustomQuestion.Enabled = ((ControlQuestionInfo)this.cbQuestion.SelectedItem).Id == ControlQuestionInfo.CUSTOM_QUESTION_ID;
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            this.ep.Clear();
            // rbNew decides which panel's fields are checked and sent; the hidden panel's contents
            // are ignored.
            bool bDone = this.rbNew.Checked ? this.RegisterNewAccount() : this.RegisterExistingAccount();
            if (bDone)
            {
                // Reached only on success: both register methods return false on any bad field or
                // unsuccessful server answer.
                this.Hide();
                App.MainForm.Show();
            }
        }

        /// <summary>
        /// Without a registration the program can't be used, so leaving it ends the program; a
        /// registered one only hides the form.
        /// </summary>
        private void bCancel_Click(object sender, EventArgs e)
        {
            if (db_filter.IsAppRegistered())
            {
                this.Hide();
                return;
            }
            AppData.AllowQuit = true;
            App.Exit();
        }

        protected override void ButtonCloseClick()
        {
            // Sends the frame's own close button through the same rule as Cancel.
            this.bCancel_Click(this, EventArgs.Empty);
        }

        private void Register_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user is cancelled and handled as Cancel, so the user never disposes
            // the form; closes for other reasons pass through unchanged.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.bCancel_Click(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Registration

        /// <summary>
        /// Checks every field of a new account, marking each bad one, then registers it.
        /// </summary>
        private bool RegisterNewAccount()
        {
            bool bError = false;
            // The checks are joined with |= rather than ||, so every check runs and all bad fields
            // are marked in one pass; each returns true on error.
            bError |= this.CheckFilled(this.tNick, this.lWrongNick, Resources.S100100);
            bError |= this.CheckFilled(this.tName, this.lWrongName, Resources.S100101);
            bError |= this.CheckFilled(this.tLastName, this.lWrongLastName, Resources.S100102);
            bError |= this.CheckEmail(this.tEmail, this.lWrongEmail, Resources.S100104);
            bError |= this.CheckPassword(this.tPassword, this.lWrongPassword, Resources.S100106, Resources.S100107);
            // The match is tested only when the confirmation is filled, so an empty box gets just
            // the empty-field message; both texts are compared untrimmed.
            if (this.CheckFilled(this.tPasswordConfirm, this.lWrongPasswordConfirm, Resources.S100108))
            {
                bError = true;
            }
            else if (this.tPassword.Text != this.tPasswordConfirm.Text)
            {
                this.SetError(this.tPasswordConfirm, this.lWrongPasswordConfirm, Resources.S100109);
                bError = true;
            }
            ControlQuestionInfo question = (ControlQuestionInfo)this.cbQuestion.SelectedItem;
            bool bCustom = question.Id == ControlQuestionInfo.CUSTOM_QUESTION_ID;
            if (bCustom)
            {
                bError |= this.CheckFilled(this.tCustomQuestion, this.lWrongCustomQuestion, Resources.S100110);
            }
            else
            {
                // With a listed question the custom box is ignored and any old message under it is
                // wiped.
                this.lWrongCustomQuestion.Text = string.Empty;
            }
            bError |= this.CheckFilled(this.tAnswer, this.lWrongAnswer, Resources.S100111);
            if (bError)
            {
                return false;
            }

            string sLicense;
            // The db_web call blocks the UI thread, so the wait cursor shows until it returns.
            this.Cursor = Cursors.WaitCursor;
            // Names, e-mail and answer go out trimmed, but the password goes exactly as typed,
            // matching the untrimmed checks; the question is the typed text for the custom entry,
            // else the listed text.
            RegistrationResult result = db_web.RegisterUser(this.tNick.Text.Trim(), this.tName.Text.Trim(), this.tLastName.Text.Trim(),
                this.tEmail.Text.Trim(), this.tPassword.Text, bCustom ? this.tCustomQuestion.Text.Trim() : question.Text,
                this.tAnswer.Text.Trim(), out sLicense);
            this.Cursor = Cursors.Default;
            switch (result)
            {
                case RegistrationResult.Done:
                    this.Complete(this.tEmail.Text.Trim(), this.tPassword.Text, sLicense);
                    MessageForm.Show(Resources.S100500 + "\r\n" + Resources.S100502, Resources.S200001, MessageFormIcon.Information);
                    return true;
                case RegistrationResult.UserExists:
                    this.SetError(this.tEmail, this.lWrongEmail, Resources.S200100);
                    MessageForm.Show(Resources.S200100, Resources.S200000, MessageFormIcon.Error);
                    return false;
                case RegistrationResult.NickNameExists:
                    this.SetError(this.tNick, this.lWrongNick, Resources.S200101);
                    MessageForm.Show(Resources.S200101, Resources.S200000, MessageFormIcon.Error);
                    return false;
                case RegistrationResult.LegacyProtocolVersion:
                    MessageForm.Show(Resources.S200403, Resources.S200004, MessageFormIcon.Error);
                    return false;
                // Every other result, ServerError and ServerNotRespond included, lands here.
                default:
                    this.ShowServerProblem(result == RegistrationResult.ServerError, result == RegistrationResult.ServerNotRespond);
                    return false;
            }
        }

        /// <summary>
        /// Checks the e-mail and password of an existing account, then asks for its licence.
        /// </summary>
        private bool RegisterExistingAccount()
        {
            // Same pattern as the new-account path: both checks always run, so both fields can be
            // marked at once.
            bool bError = this.CheckEmail(this.tLoginEmail, this.lWrongLoginEmail, Resources.S100112);
            bError |= this.CheckPassword(this.tLoginPassword, this.lWrongLoginPassword, Resources.S100113, Resources.S100114);
            if (bError)
            {
                return false;
            }

            string sLicense;
            this.Cursor = Cursors.WaitCursor;
            GetLicenseResult result = db_web.GetLicense(this.tLoginEmail.Text.Trim(), this.tLoginPassword.Text, out sLicense);
            this.Cursor = Cursors.Default;
            switch (result)
            {
                case GetLicenseResult.Done:
                    this.Complete(this.tLoginEmail.Text.Trim(), this.tLoginPassword.Text, sLicense);
                    MessageForm.Show(Resources.S100501 + "\r\n" + Resources.S100502, Resources.S200001, MessageFormIcon.Information);
                    return true;
                case GetLicenseResult.WrongAccount:
                    // A wrong account marks only the password field and leaves the e-mail
                    // unmarked.
                    this.SetError(this.tLoginPassword, this.lWrongLoginPassword, Resources.S200102);
                    MessageForm.Show(Resources.S200102, Resources.S200000, MessageFormIcon.Error);
                    return false;
                case GetLicenseResult.LegacyProtocolVersion:
                    MessageForm.Show(Resources.S200403, Resources.S200004, MessageFormIcon.Error);
                    return false;
                default:
                    this.ShowServerProblem(result == GetLicenseResult.ServerError, result == GetLicenseResult.ServerNotRespond);
                    return false;
            }
        }

        /// <summary>
        /// Keeps the account and the licence the service gave, and registers the program.
        /// </summary>
        private void Complete(string Email, string Password, string License)
        {
            AppData.Email = Email;
            AppData.SetPassword(Password);
            // An empty or null licence leaves any existing license.lic untouched; a non-empty one
            // replaces the whole file.
            if (!string.IsNullOrEmpty(License))
            {
                File.WriteAllText(App.AppDataPath + LICENSE_FILENAME, License);
            }
            db_filter.Register();
        }

        private void ShowServerProblem(bool ServerError, bool ServerNotRespond)
        {
            // ServerError wins over ServerNotRespond, and with both false the third message is
            // shown; for example, (false, true) shows S200105.
            MessageForm.Show(ServerError ? Resources.S200104 : ServerNotRespond ? Resources.S200105 : Resources.S200103,
                Resources.S200000, MessageFormIcon.Error);
        }

        #endregion

        #region Field checks

        private void SetError(Control Field, KryptonLabel Label, string Message)
        {
            Label.Text = Message;
            // The icon sits 3 pixels from the box, and its tooltip carries the same message as the
            // label.
            this.ep.SetIconPadding(Field, 3);
            this.ep.SetError(Field, Message);
        }

        /// <summary>
        /// True, with the field marked, when it holds nothing but spaces.
        /// </summary>
        private bool CheckFilled(Control Field, KryptonLabel Label, string Message)
        {
            // The label is cleared before the test, so a field fixed since the last Apply loses
            // its old message.
            Label.Text = string.Empty;
            if (string.IsNullOrEmpty(Field.Text.Trim()))
            {
                this.SetError(Field, Label, Message);
                return true;
            }
            return false;
        }

        private bool CheckEmail(Control Field, KryptonLabel Label, string EmptyMessage)
        {
            // A blank field stops here with only the empty message, so the format check never
            // reports on blank input.
            if (this.CheckFilled(Field, Label, EmptyMessage))
            {
                return true;
            }
            // The pattern from RestorePassword.EMAIL_REGEX is tested on the trimmed text, the same
            // text later sent to the service.
            if (!new Regex(RestorePassword.EMAIL_REGEX).IsMatch(Field.Text.Trim()))
            {
                this.SetError(Field, Label, Resources.S100105);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A password takes 6 to 16 characters; the box holds no more than 16.
        /// </summary>
        private bool CheckPassword(Control Field, KryptonLabel Label, string EmptyMessage, string ShortMessage)
        {
            Label.Text = string.Empty;
            // No trim here: spaces count as characters, so five spaces pass the empty test but
            // fail the length test, while six pass both.
            if (string.IsNullOrEmpty(Field.Text))
            {
                this.SetError(Field, Label, EmptyMessage);
                return true;
            }
            if (Field.Text.Length < MIN_PASSWORD_LENGTH)
            {
                this.SetError(Field, Label, ShortMessage);
                return true;
            }
            return false;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbNew is checked before its handler is attached, so the starting layout comes from
        /// pExisting.Visible = false, not from the handler. pNew and pExisting share location (0,
        /// 70) and size, and only rbNew has a CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pContent = new KryptonPanel();
            this.l0 = new KryptonLabel();
            this.rbNew = new KryptonRadioButton();
            this.rbExisting = new KryptonRadioButton();
            this.pNew = new Panel();
            this.pExisting = new Panel();
            this.bApply = new FenceButton();
            this.bCancel = new FenceButton();
            this.lNick = new KryptonLabel();
            this.tNick = new KryptonTextBox();
            this.lWrongNick = new KryptonLabel();
            this.lName = new KryptonLabel();
            this.tName = new KryptonTextBox();
            this.lWrongName = new KryptonLabel();
            this.lLastName = new KryptonLabel();
            this.tLastName = new KryptonTextBox();
            this.lWrongLastName = new KryptonLabel();
            this.lEmail = new KryptonLabel();
            this.tEmail = new KryptonTextBox();
            this.lWrongEmail = new KryptonLabel();
            this.lPassword = new KryptonLabel();
            this.tPassword = new KryptonTextBox();
            this.lWrongPassword = new KryptonLabel();
            this.lPasswordConfirm = new KryptonLabel();
            this.tPasswordConfirm = new KryptonTextBox();
            this.lWrongPasswordConfirm = new KryptonLabel();
            this.lQuestion = new KryptonLabel();
            this.cbQuestion = new KryptonComboBox();
            this.lCustomQuestion = new KryptonLabel();
            this.tCustomQuestion = new KryptonTextBox();
            this.lWrongCustomQuestion = new KryptonLabel();
            this.lAnswer = new KryptonLabel();
            this.tAnswer = new KryptonTextBox();
            this.lWrongAnswer = new KryptonLabel();
            this.lLoginEmail = new KryptonLabel();
            this.tLoginEmail = new KryptonTextBox();
            this.lWrongLoginEmail = new KryptonLabel();
            this.lLoginPassword = new KryptonLabel();
            this.tLoginPassword = new KryptonTextBox();
            this.lWrongLoginPassword = new KryptonLabel();
            this.ep = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            this.pNew.SuspendLayout();
            this.pExisting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.l0);
            this.pContent.Controls.Add(this.rbNew);
            this.pContent.Controls.Add(this.rbExisting);
            this.pContent.Controls.Add(this.pNew);
            this.pContent.Controls.Add(this.pExisting);
            this.pContent.Controls.Add(this.bApply);
            this.pContent.Controls.Add(this.bCancel);
            this.pContent.Dock = DockStyle.Fill;
            this.pContent.Location = new Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new Size(650, 420);
            this.pContent.StateCommon.Color1 = Color.White;
            this.pContent.StateCommon.Color2 = Color.White;
            this.pContent.TabIndex = 0;
            // 
            // l0
            // 
            this.l0.Location = new Point(12, 8);
            this.l0.Name = "l0";
            this.l0.StateCommon.ShortText.Color1 = Color.Black;
            this.l0.StateCommon.ShortText.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.l0.TabIndex = 1;
            this.l0.Values.Text = "Регистрация программы";
            // 
            // rbNew
            // 
            this.rbNew.Checked = true;
            this.rbNew.Location = new Point(15, 40);
            this.rbNew.Name = "rbNew";
            this.rbNew.StateCommon.ShortText.Color1 = Color.Black;
            this.rbNew.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.rbNew.TabIndex = 10;
            this.rbNew.Values.Text = global::Fence.Properties.Resources.S101100;
            this.rbNew.CheckedChanged += new EventHandler(this.rbNew_CheckedChanged);
            // 
            // rbExisting
            // 
            this.rbExisting.Location = new Point(250, 40);
            this.rbExisting.Name = "rbExisting";
            this.rbExisting.StateCommon.ShortText.Color1 = Color.Black;
            this.rbExisting.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.rbExisting.TabIndex = 20;
            this.rbExisting.Values.Text = global::Fence.Properties.Resources.S101101;
            // 
            // pNew
            // 
            this.pNew.Controls.Add(this.lNick);
            this.pNew.Controls.Add(this.tNick);
            this.pNew.Controls.Add(this.lWrongNick);
            this.pNew.Controls.Add(this.lName);
            this.pNew.Controls.Add(this.tName);
            this.pNew.Controls.Add(this.lWrongName);
            this.pNew.Controls.Add(this.lLastName);
            this.pNew.Controls.Add(this.tLastName);
            this.pNew.Controls.Add(this.lWrongLastName);
            this.pNew.Controls.Add(this.lEmail);
            this.pNew.Controls.Add(this.tEmail);
            this.pNew.Controls.Add(this.lWrongEmail);
            this.pNew.Controls.Add(this.lPassword);
            this.pNew.Controls.Add(this.tPassword);
            this.pNew.Controls.Add(this.lWrongPassword);
            this.pNew.Controls.Add(this.lPasswordConfirm);
            this.pNew.Controls.Add(this.tPasswordConfirm);
            this.pNew.Controls.Add(this.lWrongPasswordConfirm);
            this.pNew.Controls.Add(this.lQuestion);
            this.pNew.Controls.Add(this.cbQuestion);
            this.pNew.Controls.Add(this.lCustomQuestion);
            this.pNew.Controls.Add(this.tCustomQuestion);
            this.pNew.Controls.Add(this.lWrongCustomQuestion);
            this.pNew.Controls.Add(this.lAnswer);
            this.pNew.Controls.Add(this.tAnswer);
            this.pNew.Controls.Add(this.lWrongAnswer);
            this.pNew.Location = new Point(0, 70);
            this.pNew.Name = "pNew";
            this.pNew.Size = new Size(650, 280);
            this.pNew.TabIndex = 30;
            // 
            // pExisting
            // 
            this.pExisting.Controls.Add(this.lLoginEmail);
            this.pExisting.Controls.Add(this.tLoginEmail);
            this.pExisting.Controls.Add(this.lWrongLoginEmail);
            this.pExisting.Controls.Add(this.lLoginPassword);
            this.pExisting.Controls.Add(this.tLoginPassword);
            this.pExisting.Controls.Add(this.lWrongLoginPassword);
            this.pExisting.Location = new Point(0, 70);
            this.pExisting.Name = "pExisting";
            this.pExisting.Size = new Size(650, 280);
            this.pExisting.TabIndex = 40;
            this.pExisting.Visible = false;
            // 
            // lNick
            // 
            this.lNick.Location = new Point(12, 7);
            this.lNick.Name = "lNick";
            this.lNick.StateCommon.ShortText.Color1 = Color.Black;
            this.lNick.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lNick.TabIndex = 101;
            this.lNick.Values.Text = "Псевдоним:";
            // 
            // tNick
            // 
            this.tNick.Location = new Point(165, 5);
            this.tNick.Name = "tNick";
            this.tNick.Size = new Size(200, 22);
            this.tNick.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tNick.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tNick.TabIndex = 100;
            // 
            // lWrongNick
            // 
            this.lWrongNick.AutoSize = false;
            this.lWrongNick.Location = new Point(385, 6);
            this.lWrongNick.Name = "lWrongNick";
            this.lWrongNick.Size = new Size(250, 20);
            this.lWrongNick.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongNick.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongNick.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongNick.TabIndex = 102;
            this.lWrongNick.Values.Text = "";
            // 
            // lName
            // 
            this.lName.Location = new Point(12, 37);
            this.lName.Name = "lName";
            this.lName.StateCommon.ShortText.Color1 = Color.Black;
            this.lName.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lName.TabIndex = 111;
            this.lName.Values.Text = "Имя:";
            // 
            // tName
            // 
            this.tName.Location = new Point(165, 35);
            this.tName.Name = "tName";
            this.tName.Size = new Size(200, 22);
            this.tName.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tName.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tName.TabIndex = 110;
            // 
            // lWrongName
            // 
            this.lWrongName.AutoSize = false;
            this.lWrongName.Location = new Point(385, 36);
            this.lWrongName.Name = "lWrongName";
            this.lWrongName.Size = new Size(250, 20);
            this.lWrongName.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongName.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongName.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongName.TabIndex = 112;
            this.lWrongName.Values.Text = "";
            // 
            // lLastName
            // 
            this.lLastName.Location = new Point(12, 67);
            this.lLastName.Name = "lLastName";
            this.lLastName.StateCommon.ShortText.Color1 = Color.Black;
            this.lLastName.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lLastName.TabIndex = 121;
            this.lLastName.Values.Text = "Фамилия:";
            // 
            // tLastName
            // 
            this.tLastName.Location = new Point(165, 65);
            this.tLastName.Name = "tLastName";
            this.tLastName.Size = new Size(200, 22);
            this.tLastName.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tLastName.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tLastName.TabIndex = 120;
            // 
            // lWrongLastName
            // 
            this.lWrongLastName.AutoSize = false;
            this.lWrongLastName.Location = new Point(385, 66);
            this.lWrongLastName.Name = "lWrongLastName";
            this.lWrongLastName.Size = new Size(250, 20);
            this.lWrongLastName.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongLastName.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongLastName.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongLastName.TabIndex = 122;
            this.lWrongLastName.Values.Text = "";
            // 
            // lEmail
            // 
            this.lEmail.Location = new Point(12, 97);
            this.lEmail.Name = "lEmail";
            this.lEmail.StateCommon.ShortText.Color1 = Color.Black;
            this.lEmail.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lEmail.TabIndex = 131;
            this.lEmail.Values.Text = "E-mail:";
            // 
            // tEmail
            // 
            this.tEmail.Location = new Point(165, 95);
            this.tEmail.Name = "tEmail";
            this.tEmail.Size = new Size(200, 22);
            this.tEmail.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tEmail.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tEmail.TabIndex = 130;
            // 
            // lWrongEmail
            // 
            this.lWrongEmail.AutoSize = false;
            this.lWrongEmail.Location = new Point(385, 96);
            this.lWrongEmail.Name = "lWrongEmail";
            this.lWrongEmail.Size = new Size(250, 20);
            this.lWrongEmail.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongEmail.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongEmail.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongEmail.TabIndex = 132;
            this.lWrongEmail.Values.Text = "";
            // 
            // lPassword
            // 
            this.lPassword.Location = new Point(12, 127);
            this.lPassword.Name = "lPassword";
            this.lPassword.StateCommon.ShortText.Color1 = Color.Black;
            this.lPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lPassword.TabIndex = 141;
            this.lPassword.Values.Text = "Пароль:";
            // 
            // tPassword
            // 
            this.tPassword.Location = new Point(165, 125);
            this.tPassword.Name = "tPassword";
            this.tPassword.Size = new Size(200, 22);
            this.tPassword.MaxLength = 16;
            this.tPassword.PasswordChar = '●';
            this.tPassword.UseSystemPasswordChar = true;
            this.tPassword.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tPassword.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tPassword.TabIndex = 140;
            // 
            // lWrongPassword
            // 
            this.lWrongPassword.AutoSize = false;
            this.lWrongPassword.Location = new Point(385, 126);
            this.lWrongPassword.Name = "lWrongPassword";
            this.lWrongPassword.Size = new Size(250, 20);
            this.lWrongPassword.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongPassword.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongPassword.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongPassword.TabIndex = 142;
            this.lWrongPassword.Values.Text = "";
            // 
            // lPasswordConfirm
            // 
            this.lPasswordConfirm.Location = new Point(12, 157);
            this.lPasswordConfirm.Name = "lPasswordConfirm";
            this.lPasswordConfirm.StateCommon.ShortText.Color1 = Color.Black;
            this.lPasswordConfirm.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lPasswordConfirm.TabIndex = 151;
            this.lPasswordConfirm.Values.Text = "Повторите пароль:";
            // 
            // tPasswordConfirm
            // 
            this.tPasswordConfirm.Location = new Point(165, 155);
            this.tPasswordConfirm.Name = "tPasswordConfirm";
            this.tPasswordConfirm.Size = new Size(200, 22);
            this.tPasswordConfirm.MaxLength = 16;
            this.tPasswordConfirm.PasswordChar = '●';
            this.tPasswordConfirm.UseSystemPasswordChar = true;
            this.tPasswordConfirm.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tPasswordConfirm.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tPasswordConfirm.TabIndex = 150;
            // 
            // lWrongPasswordConfirm
            // 
            this.lWrongPasswordConfirm.AutoSize = false;
            this.lWrongPasswordConfirm.Location = new Point(385, 156);
            this.lWrongPasswordConfirm.Name = "lWrongPasswordConfirm";
            this.lWrongPasswordConfirm.Size = new Size(250, 20);
            this.lWrongPasswordConfirm.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongPasswordConfirm.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongPasswordConfirm.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongPasswordConfirm.TabIndex = 152;
            this.lWrongPasswordConfirm.Values.Text = "";
            // 
            // lQuestion
            // 
            this.lQuestion.Location = new Point(12, 187);
            this.lQuestion.Name = "lQuestion";
            this.lQuestion.StateCommon.ShortText.Color1 = Color.Black;
            this.lQuestion.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lQuestion.TabIndex = 161;
            this.lQuestion.Values.Text = "Контрольный вопрос:";
            // 
            // cbQuestion
            // 
            this.cbQuestion.Location = new Point(165, 185);
            this.cbQuestion.Name = "cbQuestion";
            this.cbQuestion.Size = new Size(200, 22);
            this.cbQuestion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbQuestion.StateCommon.ComboBox.Content.Font = new Font("Tahoma", 9F);
            this.cbQuestion.SelectedIndexChanged += new EventHandler(this.cbQuestion_SelectedIndexChanged);
            this.cbQuestion.TabIndex = 160;
            // 
            // lCustomQuestion
            // 
            this.lCustomQuestion.Location = new Point(12, 217);
            this.lCustomQuestion.Name = "lCustomQuestion";
            this.lCustomQuestion.StateCommon.ShortText.Color1 = Color.Black;
            this.lCustomQuestion.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lCustomQuestion.TabIndex = 171;
            this.lCustomQuestion.Values.Text = "Свой вопрос:";
            // 
            // tCustomQuestion
            // 
            this.tCustomQuestion.Location = new Point(165, 215);
            this.tCustomQuestion.Name = "tCustomQuestion";
            this.tCustomQuestion.Size = new Size(200, 22);
            this.tCustomQuestion.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tCustomQuestion.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tCustomQuestion.TabIndex = 170;
            // 
            // lWrongCustomQuestion
            // 
            this.lWrongCustomQuestion.AutoSize = false;
            this.lWrongCustomQuestion.Location = new Point(385, 216);
            this.lWrongCustomQuestion.Name = "lWrongCustomQuestion";
            this.lWrongCustomQuestion.Size = new Size(250, 20);
            this.lWrongCustomQuestion.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongCustomQuestion.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongCustomQuestion.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongCustomQuestion.TabIndex = 172;
            this.lWrongCustomQuestion.Values.Text = "";
            // 
            // lAnswer
            // 
            this.lAnswer.Location = new Point(12, 247);
            this.lAnswer.Name = "lAnswer";
            this.lAnswer.StateCommon.ShortText.Color1 = Color.Black;
            this.lAnswer.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lAnswer.TabIndex = 181;
            this.lAnswer.Values.Text = "Ответ:";
            // 
            // tAnswer
            // 
            this.tAnswer.Location = new Point(165, 245);
            this.tAnswer.Name = "tAnswer";
            this.tAnswer.Size = new Size(200, 22);
            this.tAnswer.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tAnswer.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tAnswer.TabIndex = 180;
            // 
            // lWrongAnswer
            // 
            this.lWrongAnswer.AutoSize = false;
            this.lWrongAnswer.Location = new Point(385, 246);
            this.lWrongAnswer.Name = "lWrongAnswer";
            this.lWrongAnswer.Size = new Size(250, 20);
            this.lWrongAnswer.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongAnswer.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongAnswer.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongAnswer.TabIndex = 182;
            this.lWrongAnswer.Values.Text = "";
            // 
            // lLoginEmail
            // 
            this.lLoginEmail.Location = new Point(12, 7);
            this.lLoginEmail.Name = "lLoginEmail";
            this.lLoginEmail.StateCommon.ShortText.Color1 = Color.Black;
            this.lLoginEmail.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lLoginEmail.TabIndex = 301;
            this.lLoginEmail.Values.Text = "E-mail:";
            // 
            // tLoginEmail
            // 
            this.tLoginEmail.Location = new Point(165, 5);
            this.tLoginEmail.Name = "tLoginEmail";
            this.tLoginEmail.Size = new Size(200, 22);
            this.tLoginEmail.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tLoginEmail.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tLoginEmail.TabIndex = 300;
            // 
            // lWrongLoginEmail
            // 
            this.lWrongLoginEmail.AutoSize = false;
            this.lWrongLoginEmail.Location = new Point(385, 6);
            this.lWrongLoginEmail.Name = "lWrongLoginEmail";
            this.lWrongLoginEmail.Size = new Size(250, 20);
            this.lWrongLoginEmail.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongLoginEmail.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongLoginEmail.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongLoginEmail.TabIndex = 302;
            this.lWrongLoginEmail.Values.Text = "";
            // 
            // lLoginPassword
            // 
            this.lLoginPassword.Location = new Point(12, 37);
            this.lLoginPassword.Name = "lLoginPassword";
            this.lLoginPassword.StateCommon.ShortText.Color1 = Color.Black;
            this.lLoginPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.lLoginPassword.TabIndex = 311;
            this.lLoginPassword.Values.Text = "Пароль:";
            // 
            // tLoginPassword
            // 
            this.tLoginPassword.Location = new Point(165, 35);
            this.tLoginPassword.Name = "tLoginPassword";
            this.tLoginPassword.Size = new Size(200, 22);
            this.tLoginPassword.MaxLength = 16;
            this.tLoginPassword.PasswordChar = '●';
            this.tLoginPassword.UseSystemPasswordChar = true;
            this.tLoginPassword.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tLoginPassword.StateCommon.Content.Font = new Font("Tahoma", 9F);
            this.tLoginPassword.TabIndex = 310;
            // 
            // lWrongLoginPassword
            // 
            this.lWrongLoginPassword.AutoSize = false;
            this.lWrongLoginPassword.Location = new Point(385, 36);
            this.lWrongLoginPassword.Name = "lWrongLoginPassword";
            this.lWrongLoginPassword.Size = new Size(250, 20);
            this.lWrongLoginPassword.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongLoginPassword.StateCommon.ShortText.Font = new Font("Tahoma", 8.25F);
            this.lWrongLoginPassword.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.lWrongLoginPassword.TabIndex = 312;
            this.lWrongLoginPassword.Values.Text = "";
            // 
            // bApply
            // 
            this.bApply.Location = new Point(545, 375);
            this.bApply.Name = "bApply";
            this.bApply.Size = new Size(90, 26);
            this.bApply.TabIndex = 500;
            this.bApply.Text = "ОК";
            this.bApply.Values.Text = "ОК";
            this.bApply.Click += new EventHandler(this.bApply_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new Point(16, 375);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new Size(90, 26);
            this.bCancel.TabIndex = 510;
            this.bCancel.Text = "Отмена";
            this.bCancel.Values.Text = "Отмена";
            this.bCancel.Click += new EventHandler(this.bCancel_Click);
            // 
            // ep
            // 
            this.ep.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            // 
            // Register
            // 
            this.AcceptButton = this.bApply;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(650, 420);
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Регистрация";
            this.FormClosing += new FormClosingEventHandler(this.Register_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pNew.ResumeLayout(false);
            this.pExisting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
