/*
 * A password-recovery dialog that fills a drop-down with control questions from application data
 * and, when an e-mail is already stored, pre-fills and locks the e-mail field. On OK it checks the
 * e-mail, the custom question text when needed, and the answer, then calls the web layer's
 * RestorePassword. It reports the result in a message box. Picking the custom-question entry shows
 * an extra panel and moves the answer panel below it. On success it clears the filter's password
 * cache, saves the filter database and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Fence.Engine;
using Fence.Engine.db;
using Fence.Engine.Entities;
using Fence.Controls;
using Fence.Properties;

namespace Fence.Pages
{
  public class RestorePassword : FenceForm
  {
    #region Init
    #region Regex
    protected internal const string EMAIL_REGEX    = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{1,4}|[0-9]{1,3})(\]?)$";
    #endregion

    #region components
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pContent;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongOldPassword;
    private Fence.Controls.FenceButton bApply;
    private Fence.Controls.FenceButton bCancel;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
    private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbQuestion;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox tUserEmail;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongEmail;
    /// <summary>
    /// Shows an icon beside each invalid field, in addition to the red message in the matching
    /// lWrong label.
    /// </summary>
    private System.Windows.Forms.ErrorProvider ep;
    private System.Windows.Forms.Panel pCustomQuestion;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lQuestion;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongQuestion;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox tCustomQuestion;
    private System.Windows.Forms.Panel pAnswer;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongAnswer;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox tAnswer;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lCmt;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      this.components = new System.ComponentModel.Container();
      this.pContent = new System.Windows.Forms.Panel();
      this.lCmt = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.pCustomQuestion = new System.Windows.Forms.Panel();
      this.lQuestion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.lWrongQuestion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.tCustomQuestion = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.pAnswer = new System.Windows.Forms.Panel();
      this.lWrongAnswer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.tAnswer = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.lWrongEmail = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.tUserEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.cbQuestion = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
      this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.lWrongOldPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.bApply = new Fence.Controls.FenceButton();
      this.bCancel = new Fence.Controls.FenceButton();
      this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.ep = new System.Windows.Forms.ErrorProvider(this.components);
      this.pContent.SuspendLayout();
      this.pCustomQuestion.SuspendLayout();
      this.pAnswer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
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
      this.pContent.BackColor = System.Drawing.Color.White;
      this.pContent.Controls.Add(this.lCmt);
      this.pContent.Controls.Add(this.pCustomQuestion);
      this.pContent.Controls.Add(this.pAnswer);
      this.pContent.Controls.Add(this.lWrongEmail);
      this.pContent.Controls.Add(this.tUserEmail);
      this.pContent.Controls.Add(this.l1);
      this.pContent.Controls.Add(this.cbQuestion);
      this.pContent.Controls.Add(this.l2);
      this.pContent.Controls.Add(this.lWrongOldPassword);
      this.pContent.Controls.Add(this.bApply);
      this.pContent.Controls.Add(this.bCancel);
      this.pContent.Controls.Add(this.l0);
      this.pContent.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pContent.Location = new System.Drawing.Point(1, 1);
      this.pContent.Name = "pContent";
      this.pContent.Size = new System.Drawing.Size(380, 311);
      this.pContent.TabIndex = 0;
      // 
      // lCmt
      // 
      this.lCmt.Location = new System.Drawing.Point(16, 33);
      this.lCmt.Name = "lCmt";
      this.lCmt.Size = new System.Drawing.Size(284, 33);
      this.lCmt.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
      this.lCmt.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lCmt.TabIndex = 513;
      this.lCmt.Text = "Внимание! Пароль будет выслан по указанному\r\nна форме адресу элекронной почты.";
      this.lCmt.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.lCmt.Values.Image = null;
      this.lCmt.Values.Text = "Внимание! Пароль будет выслан по указанному\r\nна форме адресу элекронной почты.";
      // 
      // pCustomQuestion
      // 
      this.pCustomQuestion.Controls.Add(this.lQuestion);
      this.pCustomQuestion.Controls.Add(this.lWrongQuestion);
      this.pCustomQuestion.Controls.Add(this.tCustomQuestion);
      this.pCustomQuestion.Location = new System.Drawing.Point(10, 155);
      this.pCustomQuestion.Name = "pCustomQuestion";
      this.pCustomQuestion.Size = new System.Drawing.Size(367, 51);
      this.pCustomQuestion.TabIndex = 25;
      this.pCustomQuestion.Visible = false;
      // 
      // lQuestion
      // 
      this.lQuestion.Location = new System.Drawing.Point(3, 27);
      this.lQuestion.Name = "lQuestion";
      this.lQuestion.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
      this.lQuestion.Size = new System.Drawing.Size(86, 18);
      this.lQuestion.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
      this.lQuestion.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lQuestion.TabIndex = 219;
      this.lQuestion.Text = "Свой вопрос:";
      this.lQuestion.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.lQuestion.Values.Image = null;
      this.lQuestion.Values.Text = "Свой вопрос:";
      // 
      // lWrongQuestion
      // 
      this.lWrongQuestion.AutoSize = false;
      this.lWrongQuestion.Location = new System.Drawing.Point(163, 2);
      this.lWrongQuestion.Name = "lWrongQuestion";
      this.lWrongQuestion.Size = new System.Drawing.Size(188, 20);
      this.lWrongQuestion.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.lWrongQuestion.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.lWrongQuestion.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lWrongQuestion.TabIndex = 218;
      this.lWrongQuestion.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.lWrongQuestion.Values.Image = null;
      this.lWrongQuestion.Values.Text = global::Fence.Properties.Resources.S100201;
      // 
      // tCustomQuestion
      // 
      this.tCustomQuestion.Location = new System.Drawing.Point(163, 23);
      this.tCustomQuestion.MaxLength = 32;
      this.tCustomQuestion.Name = "tCustomQuestion";
      this.tCustomQuestion.Size = new System.Drawing.Size(186, 22);
      this.tCustomQuestion.StateCommon.Border.Color1 = System.Drawing.Color.Black;
      this.tCustomQuestion.StateCommon.Border.Color2 = System.Drawing.Color.Black;
      this.tCustomQuestion.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                  | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                  | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
      this.tCustomQuestion.TabIndex = 30;
      // 
      // pAnswer
      // 
      this.pAnswer.Controls.Add(this.lWrongAnswer);
      this.pAnswer.Controls.Add(this.tAnswer);
      this.pAnswer.Controls.Add(this.l3);
      this.pAnswer.Location = new System.Drawing.Point(10, 207);
      this.pAnswer.Name = "pAnswer";
      this.pAnswer.Size = new System.Drawing.Size(367, 51);
      this.pAnswer.TabIndex = 35;
      // 
      // lWrongAnswer
      // 
      this.lWrongAnswer.AutoSize = false;
      this.lWrongAnswer.Location = new System.Drawing.Point(164, 1);
      this.lWrongAnswer.Name = "lWrongAnswer";
      this.lWrongAnswer.Size = new System.Drawing.Size(185, 20);
      this.lWrongAnswer.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.lWrongAnswer.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.lWrongAnswer.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lWrongAnswer.TabIndex = 214;
      this.lWrongAnswer.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.lWrongAnswer.Values.Image = null;
      this.lWrongAnswer.Values.Text = global::Fence.Properties.Resources.S100201;
      // 
      // tAnswer
      // 
      this.tAnswer.Location = new System.Drawing.Point(163, 22);
      this.tAnswer.MaxLength = 32;
      this.tAnswer.Name = "tAnswer";
      this.tAnswer.Size = new System.Drawing.Size(186, 22);
      this.tAnswer.StateCommon.Border.Color1 = System.Drawing.Color.Black;
      this.tAnswer.StateCommon.Border.Color2 = System.Drawing.Color.Black;
      this.tAnswer.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                  | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                  | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
      this.tAnswer.TabIndex = 40;
      // 
      // l3
      // 
      this.l3.Location = new System.Drawing.Point(3, 27);
      this.l3.Name = "l3";
      this.l3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
      this.l3.Size = new System.Drawing.Size(126, 18);
      this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
      this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.l3.TabIndex = 212;
      this.l3.Text = "Контрольный ответ:";
      this.l3.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.l3.Values.Image = null;
      this.l3.Values.Text = "Контрольный ответ:";
      // 
      // lWrongEmail
      // 
      this.lWrongEmail.AutoSize = false;
      this.lWrongEmail.Location = new System.Drawing.Point(173, 64);
      this.lWrongEmail.Name = "lWrongEmail";
      this.lWrongEmail.Size = new System.Drawing.Size(204, 20);
      this.lWrongEmail.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.lWrongEmail.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.lWrongEmail.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lWrongEmail.TabIndex = 215;
      this.lWrongEmail.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.lWrongEmail.Values.Image = null;
      this.lWrongEmail.Values.Text = global::Fence.Properties.Resources.S100201;
      // 
      // tUserEmail
      // 
      this.tUserEmail.Location = new System.Drawing.Point(174, 85);
      this.tUserEmail.MaxLength = 128;
      this.tUserEmail.Name = "tUserEmail";
      this.tUserEmail.Size = new System.Drawing.Size(185, 22);
      this.tUserEmail.StateCommon.Border.Color1 = System.Drawing.Color.Black;
      this.tUserEmail.StateCommon.Border.Color2 = System.Drawing.Color.Black;
      this.tUserEmail.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                  | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                  | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
      this.tUserEmail.TabIndex = 10;
      // 
      // l1
      // 
      this.l1.Location = new System.Drawing.Point(13, 85);
      this.l1.Name = "l1";
      this.l1.Size = new System.Drawing.Size(49, 18);
      this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
      this.l1.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
      this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.l1.TabIndex = 212;
      this.l1.Text = "E-mail:";
      this.l1.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.l1.Values.Image = null;
      this.l1.Values.Text = "E-mail:";
      // 
      // cbQuestion
      // 
      this.cbQuestion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbQuestion.DropDownWidth = 224;
      this.cbQuestion.FormattingEnabled = false;
      this.cbQuestion.Location = new System.Drawing.Point(174, 129);
      this.cbQuestion.Name = "cbQuestion";
      this.cbQuestion.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
      this.cbQuestion.Size = new System.Drawing.Size(186, 22);
      this.cbQuestion.StateCommon.ComboBox.Border.Color1 = System.Drawing.Color.Black;
      this.cbQuestion.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                  | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                  | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
      this.cbQuestion.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
      this.cbQuestion.TabIndex = 20;
      this.cbQuestion.SelectedIndexChanged += new System.EventHandler(this.cbQuestion_SelectedIndexChanged);
      // 
      // l2
      // 
      this.l2.Location = new System.Drawing.Point(13, 133);
      this.l2.Name = "l2";
      this.l2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
      this.l2.Size = new System.Drawing.Size(134, 18);
      this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
      this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.l2.TabIndex = 206;
      this.l2.Text = "Контрольный вопрос:";
      this.l2.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.l2.Values.Image = null;
      this.l2.Values.Text = "Контрольный вопрос:";
      // 
      // lWrongOldPassword
      // 
      this.lWrongOldPassword.AutoSize = false;
      this.lWrongOldPassword.Location = new System.Drawing.Point(133, 86);
      this.lWrongOldPassword.Name = "lWrongOldPassword";
      this.lWrongOldPassword.Size = new System.Drawing.Size(228, 20);
      this.lWrongOldPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.lWrongOldPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lWrongOldPassword.TabIndex = 155;
      this.lWrongOldPassword.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.lWrongOldPassword.Values.Image = null;
      this.lWrongOldPassword.Values.Text = global::Fence.Properties.Resources.S100201;
      // 
      // bApply
      // 
      this.bApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.bApply.Location = new System.Drawing.Point(276, 272);
      this.bApply.Name = "bApply";
      this.bApply.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
      this.bApply.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
      this.bApply.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bApply.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
      this.bApply.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
      this.bApply.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bApply.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
      this.bApply.Size = new System.Drawing.Size(90, 26);
      this.bApply.StateCommon.Back.Color1 = System.Drawing.Color.White;
      this.bApply.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.bApply.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bApply.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
      this.bApply.StateDisabled.Back.Color1 = System.Drawing.Color.White;
      this.bApply.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.bApply.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bApply.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
      this.bApply.StateNormal.Back.Color1 = System.Drawing.Color.White;
      this.bApply.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.bApply.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bApply.StatePressed.Back.Color1 = System.Drawing.Color.White;
      this.bApply.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.bApply.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bApply.StateTracking.Back.Color1 = System.Drawing.Color.White;
      this.bApply.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
      this.bApply.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bApply.TabIndex = 50;
      this.bApply.Text = "ОК";
      this.bApply.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.bApply.Values.Image = null;
      this.bApply.Values.ImageStates.ImageCheckedNormal = null;
      this.bApply.Values.ImageStates.ImageCheckedPressed = null;
      this.bApply.Values.ImageStates.ImageCheckedTracking = null;
      this.bApply.Values.Text = "ОК";
      this.bApply.Click += new System.EventHandler(this.bApply_Click);
      // 
      // bCancel
      // 
      this.bCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.bCancel.Location = new System.Drawing.Point(16, 272);
      this.bCancel.Name = "bCancel";
      this.bCancel.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
      this.bCancel.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
      this.bCancel.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bCancel.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
      this.bCancel.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
      this.bCancel.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
      this.bCancel.Size = new System.Drawing.Size(90, 26);
      this.bCancel.StateCommon.Back.Color1 = System.Drawing.Color.White;
      this.bCancel.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.bCancel.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
      this.bCancel.StateDisabled.Back.Color1 = System.Drawing.Color.White;
      this.bCancel.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.bCancel.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bCancel.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
      this.bCancel.StateNormal.Back.Color1 = System.Drawing.Color.White;
      this.bCancel.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.bCancel.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bCancel.StatePressed.Back.Color1 = System.Drawing.Color.White;
      this.bCancel.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.bCancel.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bCancel.StateTracking.Back.Color1 = System.Drawing.Color.White;
      this.bCancel.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
      this.bCancel.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
      this.bCancel.TabIndex = 60;
      this.bCancel.Text = "Отмена";
      this.bCancel.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.bCancel.Values.Image = null;
      this.bCancel.Values.ImageStates.ImageCheckedNormal = null;
      this.bCancel.Values.ImageStates.ImageCheckedPressed = null;
      this.bCancel.Values.ImageStates.ImageCheckedTracking = null;
      this.bCancel.Values.Text = "Отмена";
      this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
      // 
      // l0
      // 
      this.l0.Location = new System.Drawing.Point(12, 5);
      this.l0.Name = "l0";
      this.l0.Size = new System.Drawing.Size(181, 22);
      this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
      this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.l0.TabIndex = 165;
      this.l0.Text = "Восстановление пароля";
      this.l0.Values.ExtraText = global::Fence.Properties.Resources.S100201;
      this.l0.Values.Image = null;
      this.l0.Values.Text = "Восстановление пароля";
      // 
      // ep
      // 
      this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.ep.ContainerControl = this;
      // 
      // RestorePassword
      // 
      this.AcceptButton = this.bApply;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.bCancel;
      this.ClientSize = new System.Drawing.Size(382, 313);
      this.Controls.Add(this.pContent);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RestorePassword";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Восстановление пароля";
      this.pContent.ResumeLayout(false);
      this.pContent.PerformLayout();
      this.pCustomQuestion.ResumeLayout(false);
      this.pCustomQuestion.PerformLayout();
      this.pAnswer.ResumeLayout(false);
      this.pAnswer.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// инициализация
    /// </summary>
    public RestorePassword()
    {
      // Must run first, because it creates cbQuestion. Setting SelectedIndex to 0 raises
      // SelectedIndexChanged, which lays out the panels for the first question.
      this.InitializeComponent();
      ControlQuestionInfo[] questions = Engine.db.AppData.ControlQuestions;
      foreach (ControlQuestionInfo question in questions)
      {
        this.cbQuestion.Items.Add(question);
      }
      this.cbQuestion.SelectedIndex = 0;

      // With a stored address the field is filled and disabled, so the recovery request uses that
      // address.
      if (!String.IsNullOrEmpty(Engine.db.AppData.Email))
      {
        this.tUserEmail.Text = Engine.db.AppData.Email;
        this.tUserEmail.Enabled = false;
      }
    }
    #endregion

    #region Methods
    #region Event
    /// <summary>
    /// Нажатие на кнопке "Закрыть"
    /// </summary>
    protected override void ButtonCloseClick()
    {
      // The window's close button goes through the cancel handler, so both ways out behave the
      // same.
      this.bCancel_Click(this, EventArgs.Empty);
    }

    /// <summary>
    /// Нажатие на кнопке "Отмена"
    /// </summary>
    private void bCancel_Click(object sender, EventArgs e) { this.Close(); }

    /// <summary>
    /// Нажатие на кнопке "Применить"
    /// </summary>
    private void bApply_Click(object sender, EventArgs e)
    {
      bool bIsError = false;
      // Clears earlier icons and messages so that only the failures of this attempt stay visible.
      this.ep.Clear();
      this.ep.SetIconPadding(this.tUserEmail, 3);
      this.ep.SetIconPadding(this.tCustomQuestion, 3);
      this.ep.SetIconPadding(this.tAnswer, 3);
      this.lWrongEmail.Text = String.Empty;
      this.lWrongQuestion.Text = String.Empty;
      this.lWrongAnswer.Text = String.Empty;
      // An empty or blank address gets one message. The regex runs only on a non-empty address and
      // gives a different message when it fails.
      if (String.IsNullOrEmpty(this.tUserEmail.Text.Trim()))
      {
        this.lWrongEmail.Text = Properties.Resources.S100104;
        this.ep.SetError(this.tUserEmail, Properties.Resources.S100104);
        bIsError = true;
      }
      else
      {
        Regex EMail = new Regex(RestorePassword.EMAIL_REGEX);
        if (!EMail.IsMatch(this.tUserEmail.Text.Trim()))
        {
          this.lWrongEmail.Text = Properties.Resources.S100105;
          this.ep.SetError(this.tUserEmail, Properties.Resources.S100105);
          bIsError = true;
        }
      }

      // CUSTOM_QUESTION_ID marks the "own question" entry. The custom text is required only then.
      if (((ControlQuestionInfo)this.cbQuestion.SelectedItem).Id == ControlQuestionInfo.CUSTOM_QUESTION_ID && String.IsNullOrEmpty(this.tCustomQuestion.Text.Trim()))
      {
        this.lWrongQuestion.Text = Properties.Resources.S100110;
        this.ep.SetError(this.tCustomQuestion, Properties.Resources.S100110);
        bIsError = true;
      }

      // An answer is required whichever question is selected.
      if (String.IsNullOrEmpty(this.tAnswer.Text.Trim()))
      {
        this.lWrongAnswer.Text = Properties.Resources.S100111;
        this.ep.SetError(this.tAnswer, Properties.Resources.S100111);
        bIsError = true;
      }

      // All checks run before this return, so the user sees every error at once rather than one
      // per click.
      if (bIsError) { return; }
      ControlQuestionInfo cqitem = (ControlQuestionInfo)this.cbQuestion.SelectedItem;
      // The server receives the trimmed custom text for the own question, and otherwise the list
      // item's Text.
      string question = cqitem.Id == ControlQuestionInfo.CUSTOM_QUESTION_ID ? this.tCustomQuestion.Text.Trim() : cqitem.Text;
      // The request runs on the UI thread and blocks it, so the wait cursor is the only feedback
      // until the call returns.
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      RestorePasswordResult ret = Engine.db.db_web.RestorePassword(this.tUserEmail.Text.Trim(), question, this.tAnswer.Text.Trim());
      this.Cursor = System.Windows.Forms.Cursors.Default;
      // Only Done closes the form. Every other listed result shows an error and leaves the form
      // open for another try. A result not listed here shows nothing.
      switch (ret)
      {
        case RestorePasswordResult.Done:
          MessageForm.Show(String.Format(Properties.Resources.S100402, this.tUserEmail.Text.Trim()), Properties.Resources.S200001, MessageFormIcon.Information);
          // The cache is cleared and the filter database saved before the dialog closes.
          Engine.db.db_filter.PasswordCache = null;
          Engine.db.db_filter.SaveDb();
          this.Close();
          break;
        case RestorePasswordResult.Error:
          MessageForm.Show(Properties.Resources.S100403, Properties.Resources.S200000, MessageFormIcon.Error);
          break;
        case RestorePasswordResult.ServerError:
          MessageForm.Show(Properties.Resources.S100404, Properties.Resources.S200000, MessageFormIcon.Error);
          break;
        case RestorePasswordResult.ServerNotRespond:
          MessageForm.Show(Properties.Resources.S100405, Properties.Resources.S200000, MessageFormIcon.Error);
          break;
        case RestorePasswordResult.WrongMail:
          MessageForm.Show(Properties.Resources.S100406, Properties.Resources.S200000, MessageFormIcon.Error);
          break;
        case RestorePasswordResult.WrongControlQuestion:
          MessageForm.Show(Properties.Resources.S200108, Properties.Resources.S200000, MessageFormIcon.Error);
          break;
        case RestorePasswordResult.LegacyProtocolVersion:
          MessageForm.Show(Properties.Resources.S200403, Properties.Resources.S200004, MessageFormIcon.Error);
          break;
      }
    }
    #endregion
    #region Event Handler
    private void cbQuestion_SelectedIndexChanged(object sender, EventArgs e)
    {

      // With the custom entry, the answer panel is placed directly under the visible custom panel:
      // top 155 plus height 51 puts it at 206. Otherwise the answer panel takes over the hidden
      // panel's top of 155, which leaves no gap.
      if (((ControlQuestionInfo)this.cbQuestion.SelectedItem).Id == ControlQuestionInfo.CUSTOM_QUESTION_ID)
      {
        this.pCustomQuestion.Visible = true;
        this.tCustomQuestion.Focus();
        this.pAnswer.Top = pCustomQuestion.Bottom;
      }
      else
      {
        this.pCustomQuestion.Visible = false;
        this.pAnswer.Top = pCustomQuestion.Top;
      }
    }
    #endregion
    #endregion
  }
}
