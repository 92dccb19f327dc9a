using ComponentFactory.Krypton.Toolkit;

namespace Fence.Controls
{
    partial class FilterTab
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Переопределить очистку используемых ресурсов.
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
            this.components = new System.ComponentModel.Container();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.linkOnlineChat = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.linkFiles = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.linkOther = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.tt1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbConcealMode = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.l18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.uControl = new Fence.Controls.ControlPanel();
            this.fsFileNets = new Fence.Controls.FenceSwitch();
            this.fsFiles = new Fence.Controls.FenceSwitch();
            this.fsOnlineChat = new Fence.Controls.FenceSwitch();
            this.fsGames = new Fence.Controls.FenceSwitch();
            this.fsSocialNets = new Fence.Controls.FenceSwitch();
            this.fsSwear = new Fence.Controls.FenceSwitch();
            this.fsDirtySex = new Fence.Controls.FenceSwitch();
            this.fsOther = new Fence.Controls.FenceSwitch();
            this.pTimeTable = new Fence.Controls.DoubleBufferPanel();
            this.ttt = new Fence.Controls.TimeTableTip();
            this.ttSimple = new Fence.Controls.SimpleTimeTable();
            this.linkTimeTableSample = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.l101 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.linkSetTimeTable = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.l100 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gTip2 = new Fence.Controls.GuideTip();
            this.gTip1 = new Fence.Controls.GuideTip();
            this.pTimeTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(7, 10);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(133, 28);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l1.TabIndex = 514;
            this.l1.Text = "Содержимое:";
            this.l1.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l1.Values.Image = null;
            this.l1.Values.Text = "Содержимое:";
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(13, 44);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(111, 20);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l2.TabIndex = 513;
            this.l2.Text = "Порнография:";
            this.l2.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l2.Values.Image = null;
            this.l2.Values.Text = "Порнография:";
            // 
            // l3
            // 
            this.l3.AutoSize = false;
            this.l3.Location = new System.Drawing.Point(146, 71);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(384, 35);
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l3.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l3.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l3.TabIndex = 512;
            this.l3.Text = "Блокирует доступ к порнографическим сайтам.";
            this.tt1.SetToolTip(this.l3, "Целые сайты и отдельные элементы, содержащие \r\nизображения порнографии, эротики" +
                    ", насилия, не будут\r\nзагружаться.");
            this.l3.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l3.Values.Image = null;
            this.l3.Values.Text = "Блокирует доступ к порнографическим сайтам.";
            // 
            // l4
            // 
            this.l4.Location = new System.Drawing.Point(536, 44);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(186, 20);
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l4.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l4.TabIndex = 511;
            this.l4.Text = "Ненормативная лексика:";
            this.l4.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l4.Values.Image = null;
            this.l4.Values.Text = "Ненормативная лексика:";
            // 
            // l5
            // 
            this.l5.AutoSize = false;
            this.l5.Location = new System.Drawing.Point(667, 71);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(328, 35);
            this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l5.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l5.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l5.TabIndex = 6;
            this.l5.Text = "Блокирует все слова русской и английской\r\nненормативной лексики, встречающейся н" +
                "а сайтах. ";
            this.tt1.SetToolTip(this.l5, "Блокирует все слова русской и английской\r\nненормативной лексики, встречающейся н" +
                    "а сайтах. ");
            this.l5.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l5.Values.Image = null;
            this.l5.Values.Text = "Блокирует все слова русской и английской\r\nненормативной лексики, встречающейся н" +
                "а сайтах. ";
            // 
            // l7
            // 
            this.l7.AutoSize = false;
            this.l7.Location = new System.Drawing.Point(146, 161);
            this.l7.Name = "l7";
            this.l7.Size = new System.Drawing.Size(384, 35);
            this.l7.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l7.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l7.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l7.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l7.TabIndex = 9;
            this.l7.Text = "Блокирует доступ к социальным сетям, сайтам знакомств\r\nи чатам.";
            this.tt1.SetToolTip(this.l7, "На общение в социальных сетях уходит много времени.\r\nВо многих компаниях доступ" +
                    " к таким сайтам запрещен. \r\nВ последнее время через социальные сети происходят\r\n" +
                    "массовые заражения ПК вирусами.");
            this.l7.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l7.Values.Image = null;
            this.l7.Values.Text = "Блокирует доступ к социальным сетям, сайтам знакомств\r\nи чатам.";
            // 
            // l6
            // 
            this.l6.Location = new System.Drawing.Point(12, 134);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(138, 20);
            this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l6.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l6.TabIndex = 510;
            this.l6.Text = "Социальные сети:";
            this.l6.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l6.Values.Image = null;
            this.l6.Values.Text = "Социальные сети:";
            // 
            // l9
            // 
            this.l9.AutoSize = false;
            this.l9.Location = new System.Drawing.Point(667, 161);
            this.l9.Name = "l9";
            this.l9.Size = new System.Drawing.Size(331, 35);
            this.l9.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l9.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l9.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l9.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l9.TabIndex = 509;
            this.l9.Text = "Блокирует доступ к азартным играм в интернет-казино\r\nи прочим компьютерным игра" +
                "м.";
            this.tt1.SetToolTip(this.l9, "Такие сайты небезопасны для кошелька. Азартные \r\nигры не приносят пользы, но отн" +
                    "имают много времени\r\nи нерв.");
            this.l9.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l9.Values.Image = null;
            this.l9.Values.Text = "Блокирует доступ к азартным играм в интернет-казино\r\nи прочим компьютерным игра" +
                "м.";
            // 
            // l8
            // 
            this.l8.Location = new System.Drawing.Point(539, 134);
            this.l8.Name = "l8";
            this.l8.Size = new System.Drawing.Size(283, 20);
            this.l8.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l8.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l8.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l8.TabIndex = 11;
            this.l8.Text = "Онлайн-казино и компьютерные игры:";
            this.l8.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l8.Values.Image = null;
            this.l8.Values.Text = "Онлайн-казино и компьютерные игры:";
            // 
            // l11
            // 
            this.l11.AutoSize = false;
            this.l11.Location = new System.Drawing.Point(146, 257);
            this.l11.Name = "l11";
            this.l11.Size = new System.Drawing.Size(384, 35);
            this.l11.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l11.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l11.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l11.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l11.TabIndex = 507;
            this.l11.Text = "Блокирует доступ к службам мгновенных сообщений.\r\nНапример: ICQ, Mail.ru Агент и" +
                " т.д.";
            this.tt1.SetToolTip(this.l11, "Многие считают, что на работе это отвлекает, а также \r\nмешает детям дома заниматься" +
                    " учебой.");
            this.l11.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l11.Values.Image = null;
            this.l11.Values.Text = "Блокирует доступ к службам мгновенных сообщений.\r\nНапример: ICQ, Mail.ru Агент и" +
                " т.д.";
            // 
            // l10
            // 
            this.l10.Location = new System.Drawing.Point(13, 230);
            this.l10.Name = "l10";
            this.l10.Size = new System.Drawing.Size(325, 20);
            this.l10.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l10.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l10.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l10.TabIndex = 508;
            this.l10.Text = "Службы обмена мгновенными сообщениями:";
            this.l10.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l10.Values.Image = null;
            this.l10.Values.Text = "Службы обмена мгновенными сообщениями:";
            // 
            // l13
            // 
            this.l13.AutoSize = false;
            this.l13.Location = new System.Drawing.Point(667, 256);
            this.l13.Name = "l13";
            this.l13.Size = new System.Drawing.Size(350, 35);
            this.l13.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l13.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l13.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l13.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l13.TabIndex = 505;
            this.l13.Text = "Блокирует возможность скачивать файлы \r\nиз интернета.";
            this.tt1.SetToolTip(this.l13, "Это ограничение полезно, если Вы заботитесь \r\nо безопасности офисного или домаш" +
                    "него компьютера.\r\nВ основном вирусы распространяются через файлы \r\nиз сети.");
            this.l13.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l13.Values.Image = null;
            this.l13.Values.Text = "Блокирует возможность скачивать файлы \r\nиз интернета.";
            // 
            // l12
            // 
            this.l12.Location = new System.Drawing.Point(536, 230);
            this.l12.Name = "l12";
            this.l12.Size = new System.Drawing.Size(157, 20);
            this.l12.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l12.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l12.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l12.TabIndex = 506;
            this.l12.Text = "Скачивание файлов:";
            this.l12.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l12.Values.Image = null;
            this.l12.Values.Text = "Скачивание файлов:";
            // 
            // l15
            // 
            this.l15.AutoSize = false;
            this.l15.Location = new System.Drawing.Point(146, 351);
            this.l15.Name = "l15";
            this.l15.Size = new System.Drawing.Size(384, 35);
            this.l15.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l15.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l15.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l15.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l15.TabIndex = 503;
            this.l15.Text = "Блокирует доступ к сайтам и сетям обмена файлами.";
            this.tt1.SetToolTip(this.l15, "Такое ограничение помогает значительно экономить\r\nинтернет-трафик. Фильмы, музы" +
                    "ка, игры не будут \r\nзагружаться на компьютер.");
            this.l15.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l15.Values.Image = null;
            this.l15.Values.Text = "Блокирует доступ к сайтам и сетям обмена файлами.";
            // 
            // l14
            // 
            this.l14.Location = new System.Drawing.Point(13, 324);
            this.l14.Name = "l14";
            this.l14.Size = new System.Drawing.Size(224, 20);
            this.l14.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l14.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l14.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l14.TabIndex = 504;
            this.l14.Text = "Файлообменные сети и сайты:";
            this.l14.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l14.Values.Image = null;
            this.l14.Values.Text = "Файлообменные сети и сайты:";
            // 
            // l17
            // 
            this.l17.AutoSize = false;
            this.l17.Location = new System.Drawing.Point(667, 351);
            this.l17.Name = "l17";
            this.l17.Size = new System.Drawing.Size(331, 35);
            this.l17.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l17.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l17.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l17.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l17.TabIndex = 501;
            this.l17.Text = "В этом разделе можно настроить фильтры других\r\nкатегорий. Например, фильтр для " +
                "онлайн-игр.";
            this.l17.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l17.Values.Image = null;
            this.l17.Values.Text = "В этом разделе можно настроить фильтры других\r\nкатегорий. Например, фильтр для " +
                "онлайн-игр.";
            // 
            // l16
            // 
            this.l16.Location = new System.Drawing.Point(539, 324);
            this.l16.Name = "l16";
            this.l16.Size = new System.Drawing.Size(132, 20);
            this.l16.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l16.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l16.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l16.TabIndex = 502;
            this.l16.Text = "Другие фильтры:";
            this.l16.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l16.Values.Image = null;
            this.l16.Values.Text = "Другие фильтры:";
            // 
            // linkOnlineChat
            // 
            this.linkOnlineChat.Location = new System.Drawing.Point(335, 232);
            this.linkOnlineChat.Name = "linkOnlineChat";
            // 
            // 
            // 
            this.linkOnlineChat.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkOnlineChat.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkOnlineChat.Size = new System.Drawing.Size(161, 18);
            this.linkOnlineChat.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkOnlineChat.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkOnlineChat.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkOnlineChat.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.linkOnlineChat.TabIndex = 30;
            this.linkOnlineChat.Text = "Настроить список служб...";
            this.linkOnlineChat.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.linkOnlineChat.Values.Image = null;
            this.linkOnlineChat.Values.Text = "Настроить список служб...";
            this.linkOnlineChat.LinkClicked += new System.EventHandler(this.linkOnlineChat_LinkClicked);
            // 
            // linkFiles
            // 
            this.linkFiles.Location = new System.Drawing.Point(699, 232);
            this.linkFiles.Name = "linkFiles";
            // 
            // 
            // 
            this.linkFiles.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkFiles.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkFiles.Size = new System.Drawing.Size(169, 18);
            this.linkFiles.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkFiles.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkFiles.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkFiles.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.linkFiles.TabIndex = 90;
            this.linkFiles.Text = "Настроить список файлов...";
            this.linkFiles.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.linkFiles.Values.Image = null;
            this.linkFiles.Values.Text = "Настроить список файлов...";
            this.linkFiles.LinkClicked += new System.EventHandler(this.linkFiles_LinkClicked);
            // 
            // linkOther
            // 
            this.linkOther.Location = new System.Drawing.Point(677, 326);
            this.linkOther.Name = "linkOther";
            // 
            // 
            // 
            this.linkOther.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkOther.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkOther.Size = new System.Drawing.Size(135, 18);
            this.linkOther.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkOther.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkOther.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkOther.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.linkOther.TabIndex = 110;
            this.linkOther.Text = "Настроить фильтры...";
            this.linkOther.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.linkOther.Values.Image = null;
            this.linkOther.Values.Text = "Настроить фильтры...";
            this.linkOther.LinkClicked += new System.EventHandler(this.linkOther_LinkClicked);
            // 
            // cbConcealMode
            // 
            this.cbConcealMode.Location = new System.Drawing.Point(804, 440);
            this.cbConcealMode.Name = "cbConcealMode";
            this.cbConcealMode.Size = new System.Drawing.Size(184, 18);
            this.cbConcealMode.StateCommon.Padding = new System.Windows.Forms.Padding(0);
            this.cbConcealMode.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbConcealMode.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cbConcealMode.TabIndex = 520;
            this.cbConcealMode.Text = "Скрытый режим работы";
            this.tt1.SetToolTip(this.cbConcealMode, "Не отображается иконка NetPolice в области уведомлений.\r\nДиалог для доступа к нас" +
                    "тройкам фильтра становится \r\nдоступен только при нажатии клавиш Ctrl+Shift+N\r\nили" +
                    " запуске нового экземпляра NetPolice.");
            this.cbConcealMode.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.cbConcealMode.Values.Image = null;
            this.cbConcealMode.Values.Text = "Скрытый режим работы";
            this.cbConcealMode.CheckedChanged += new System.EventHandler(this.cbConcealMode_CheckedChanged);
            // 
            // l18
            // 
            this.l18.AutoSize = false;
            this.l18.Location = new System.Drawing.Point(817, 457);
            this.l18.Name = "l18";
            this.l18.Size = new System.Drawing.Size(181, 35);
            this.l18.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l18.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l18.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l18.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l18.TabIndex = 521;
            this.l18.Text = "Доступ к настройкам: \r\nCtrl+Shift+N";
            this.tt1.SetToolTip(this.l18, "Не отображается иконка NetPolice в области уведомлений.\r\nДиалог для доступа к нас" +
                    "тройкам фильтра становится \r\nдоступен только при нажатии клавиш Ctrl+Shift+N\r\nили" +
                    " запуске нового экземпляра NetPolice.");
            this.l18.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l18.Values.Image = null;
            this.l18.Values.Text = "Доступ к настройкам: \r\nCtrl+Shift+N";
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
            // fsFileNets
            // 
            this.fsFileNets.AutoSize = true;
            this.fsFileNets.BackColor = System.Drawing.Color.White;
            this.fsFileNets.ButtonOffText = "Выкл.";
            this.fsFileNets.ButtonOnText = "Вкл.";
            this.fsFileNets.ButtonsWidth = 55;
            this.fsFileNets.Location = new System.Drawing.Point(17, 351);
            this.fsFileNets.Margin = new System.Windows.Forms.Padding(4);
            this.fsFileNets.Name = "fsFileNets";
            this.fsFileNets.Size = new System.Drawing.Size(114, 35);
            this.fsFileNets.State = Fence.Engine.Entities.SwitchState.On;
            this.fsFileNets.TabIndex = 60;
            this.fsFileNets.OnCheckedChanged += new Fence.Controls.CheckedChangedEventHandler(this.fsFileNets_OnCheckedChanged);
            // 
            // fsFiles
            // 
            this.fsFiles.AutoSize = true;
            this.fsFiles.BackColor = System.Drawing.Color.White;
            this.fsFiles.ButtonOffText = "Выкл.";
            this.fsFiles.ButtonOnText = "Вкл.";
            this.fsFiles.ButtonsWidth = 55;
            this.fsFiles.Location = new System.Drawing.Point(539, 257);
            this.fsFiles.Margin = new System.Windows.Forms.Padding(4);
            this.fsFiles.Name = "fsFiles";
            this.fsFiles.Size = new System.Drawing.Size(114, 35);
            this.fsFiles.State = Fence.Engine.Entities.SwitchState.On;
            this.fsFiles.TabIndex = 100;
            this.fsFiles.OnCheckedChanged += new Fence.Controls.CheckedChangedEventHandler(this.fsFiles_OnCheckedChanged);
            // 
            // fsOnlineChat
            // 
            this.fsOnlineChat.AutoSize = true;
            this.fsOnlineChat.BackColor = System.Drawing.Color.White;
            this.fsOnlineChat.ButtonOffText = "Выкл.";
            this.fsOnlineChat.ButtonOnText = "Вкл.";
            this.fsOnlineChat.ButtonsWidth = 55;
            this.fsOnlineChat.Location = new System.Drawing.Point(17, 257);
            this.fsOnlineChat.Margin = new System.Windows.Forms.Padding(4);
            this.fsOnlineChat.Name = "fsOnlineChat";
            this.fsOnlineChat.Size = new System.Drawing.Size(114, 35);
            this.fsOnlineChat.State = Fence.Engine.Entities.SwitchState.On;
            this.fsOnlineChat.TabIndex = 40;
            this.fsOnlineChat.OnCheckedChanged += new Fence.Controls.CheckedChangedEventHandler(this.fsOnlineChat_OnCheckedChanged);
            // 
            // fsGames
            // 
            this.fsGames.AutoSize = true;
            this.fsGames.BackColor = System.Drawing.Color.White;
            this.fsGames.ButtonOffText = "Выкл.";
            this.fsGames.ButtonOnText = "Вкл.";
            this.fsGames.ButtonsWidth = 55;
            this.fsGames.Location = new System.Drawing.Point(539, 161);
            this.fsGames.Margin = new System.Windows.Forms.Padding(4);
            this.fsGames.Name = "fsGames";
            this.fsGames.Size = new System.Drawing.Size(114, 35);
            this.fsGames.State = Fence.Engine.Entities.SwitchState.On;
            this.fsGames.TabIndex = 80;
            this.fsGames.OnCheckedChanged += new Fence.Controls.CheckedChangedEventHandler(this.fsGames_OnCheckedChanged);
            // 
            // fsSocialNets
            // 
            this.fsSocialNets.AutoSize = true;
            this.fsSocialNets.BackColor = System.Drawing.Color.White;
            this.fsSocialNets.ButtonOffText = "Выкл.";
            this.fsSocialNets.ButtonOnText = "Вкл.";
            this.fsSocialNets.ButtonsWidth = 55;
            this.fsSocialNets.Location = new System.Drawing.Point(17, 161);
            this.fsSocialNets.Margin = new System.Windows.Forms.Padding(4);
            this.fsSocialNets.Name = "fsSocialNets";
            this.fsSocialNets.Size = new System.Drawing.Size(114, 35);
            this.fsSocialNets.State = Fence.Engine.Entities.SwitchState.On;
            this.fsSocialNets.TabIndex = 20;
            this.fsSocialNets.OnCheckedChanged += new Fence.Controls.CheckedChangedEventHandler(this.fsSocialNets_OnCheckedChanged);
            // 
            // fsSwear
            // 
            this.fsSwear.AutoSize = true;
            this.fsSwear.BackColor = System.Drawing.Color.White;
            this.fsSwear.ButtonOffText = "Выкл.";
            this.fsSwear.ButtonOnText = "Вкл.";
            this.fsSwear.ButtonsWidth = 55;
            this.fsSwear.Location = new System.Drawing.Point(539, 71);
            this.fsSwear.Margin = new System.Windows.Forms.Padding(4);
            this.fsSwear.Name = "fsSwear";
            this.fsSwear.Size = new System.Drawing.Size(114, 35);
            this.fsSwear.State = Fence.Engine.Entities.SwitchState.On;
            this.fsSwear.TabIndex = 70;
            this.fsSwear.OnCheckedChanged += new Fence.Controls.CheckedChangedEventHandler(this.fsSwear_OnCheckedChanged);
            // 
            // fsDirtySex
            // 
            this.fsDirtySex.AutoSize = true;
            this.fsDirtySex.BackColor = System.Drawing.Color.White;
            this.fsDirtySex.ButtonOffText = "Выкл.";
            this.fsDirtySex.ButtonOnText = "Вкл.";
            this.fsDirtySex.ButtonsWidth = 55;
            this.fsDirtySex.Location = new System.Drawing.Point(17, 71);
            this.fsDirtySex.Margin = new System.Windows.Forms.Padding(4);
            this.fsDirtySex.Name = "fsDirtySex";
            this.fsDirtySex.Size = new System.Drawing.Size(114, 35);
            this.fsDirtySex.State = Fence.Engine.Entities.SwitchState.On;
            this.fsDirtySex.TabIndex = 10;
            this.fsDirtySex.OnCheckedChanged += new Fence.Controls.CheckedChangedEventHandler(this.fsDirtySex_OnCheckedChanged);
            // 
            // fsOther
            // 
            this.fsOther.AutoSize = true;
            this.fsOther.BackColor = System.Drawing.Color.White;
            this.fsOther.ButtonOffText = "Выкл.";
            this.fsOther.ButtonOnText = "Вкл.";
            this.fsOther.ButtonsWidth = 55;
            this.fsOther.Location = new System.Drawing.Point(539, 351);
            this.fsOther.Margin = new System.Windows.Forms.Padding(4);
            this.fsOther.Name = "fsOther";
            this.fsOther.Size = new System.Drawing.Size(114, 35);
            this.fsOther.State = Fence.Engine.Entities.SwitchState.On;
            this.fsOther.TabIndex = 120;
            this.fsOther.OnCheckedChanged += new Fence.Controls.CheckedChangedEventHandler(this.fsOther_OnCheckedChanged);
            // 
            // pTimeTable
            // 
            this.pTimeTable.Controls.Add(this.ttt);
            this.pTimeTable.Controls.Add(this.ttSimple);
            this.pTimeTable.Controls.Add(this.linkTimeTableSample);
            this.pTimeTable.Controls.Add(this.l101);
            this.pTimeTable.Controls.Add(this.linkSetTimeTable);
            this.pTimeTable.Controls.Add(this.l100);
            this.pTimeTable.Location = new System.Drawing.Point(0, 406);
            this.pTimeTable.Name = "pTimeTable";
            this.pTimeTable.Size = new System.Drawing.Size(653, 178);
            this.pTimeTable.TabIndex = 250;
            // 
            // ttt
            // 
            this.ttt.BackColor = System.Drawing.Color.White;
            this.ttt.Cursor = System.Windows.Forms.Cursors.Help;
            this.ttt.Location = new System.Drawing.Point(320, 119);
            this.ttt.Margin = new System.Windows.Forms.Padding(4);
            this.ttt.MaxRecordsCount = 1;
            this.ttt.Name = "ttt";
            this.ttt.Size = new System.Drawing.Size(321, 32);
            this.ttt.TabIndex = 521;
            this.ttt.TabStop = false;
            // 
            // ttSimple
            // 
            this.ttSimple.BackColor = System.Drawing.Color.White;
            this.ttSimple.Location = new System.Drawing.Point(12, 30);
            this.ttSimple.Margin = new System.Windows.Forms.Padding(4);
            this.ttSimple.Name = "ttSimple";
            this.ttSimple.Size = new System.Drawing.Size(309, 146);
            this.ttSimple.TabIndex = 516;
            this.ttSimple.TabStop = false;
            this.ttSimple.OnTimeTableChanged += new Fence.Controls.TimeTableChangedEventHandler(this.ttSimple_OnTimeTableChanged);
            // 
            // linkTimeTableSample
            // 
            this.linkTimeTableSample.Location = new System.Drawing.Point(321, 90);
            this.linkTimeTableSample.Name = "linkTimeTableSample";
            // 
            // 
            // 
            this.linkTimeTableSample.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkTimeTableSample.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkTimeTableSample.Size = new System.Drawing.Size(54, 18);
            this.linkTimeTableSample.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkTimeTableSample.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkTimeTableSample.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkTimeTableSample.TabIndex = 270;
            this.linkTimeTableSample.Text = "Пример";
            this.linkTimeTableSample.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.linkTimeTableSample.Values.Image = null;
            this.linkTimeTableSample.Values.Text = "Пример";
            this.linkTimeTableSample.LinkClicked += new System.EventHandler(this.linkTimeTableSample_LinkClicked);
            // 
            // l101
            // 
            this.l101.Location = new System.Drawing.Point(321, 37);
            this.l101.Name = "l101";
            this.l101.Size = new System.Drawing.Size(299, 47);
            this.l101.StateCommon.ShortText.Color1 = System.Drawing.SystemColors.GrayText;
            this.l101.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l101.TabIndex = 519;
            this.l101.Text = "Чтобы установить время, когда фильтр отключен,\r\nкликните мышью по нужному отрезку" +
                    "\r\nвремени. Повторный клик включает фильтр. ";
            this.l101.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l101.Values.Image = null;
            this.l101.Values.Text = "Чтобы установить время, когда фильтр отключен,\r\nкликните мышью по нужному отрезку" +
                    "\r\nвремени. Повторный клик включает фильтр. ";
            // 
            // linkSetTimeTable
            // 
            this.linkSetTimeTable.Location = new System.Drawing.Point(321, 12);
            this.linkSetTimeTable.Name = "linkSetTimeTable";
            // 
            // 
            // 
            this.linkSetTimeTable.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkSetTimeTable.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkSetTimeTable.Size = new System.Drawing.Size(141, 18);
            this.linkSetTimeTable.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkSetTimeTable.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkSetTimeTable.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.linkSetTimeTable.TabIndex = 260;
            this.linkSetTimeTable.Text = "Расширенный режим...";
            this.linkSetTimeTable.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.linkSetTimeTable.Values.Image = null;
            this.linkSetTimeTable.Values.Text = "Расширенный режим...";
            this.linkSetTimeTable.LinkClicked += new System.EventHandler(this.linkSetTimeTable_LinkClicked);
            // 
            // l100
            // 
            this.l100.AutoSize = false;
            this.l100.Location = new System.Drawing.Point(9, 2);
            this.l100.Name = "l100";
            this.l100.Size = new System.Drawing.Size(312, 37);
            this.l100.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l100.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l100.TabIndex = 520;
            this.l100.Text = "Часы отключения фильтра";
            this.l100.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.l100.Values.Image = null;
            this.l100.Values.Text = "Часы отключения фильтра";
            // 
            // gTip2
            // 
            this.gTip2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.gTip2.Location = new System.Drawing.Point(0, 334);
            this.gTip2.Name = "gTip2";
            this.gTip2.Size = new System.Drawing.Size(998, 62);
            this.gTip2.TabIndex = 519;
            this.gTip2.TipText = global::Fence.Properties.Resources.S100201;
            this.gTip2.Visible = false;
            // 
            // gTip1
            // 
            this.gTip1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.gTip1.Location = new System.Drawing.Point(0, 412);
            this.gTip1.Name = "gTip1";
            this.gTip1.Size = new System.Drawing.Size(998, 62);
            this.gTip1.TabIndex = 518;
            this.gTip1.TipText = global::Fence.Properties.Resources.S100201;
            this.gTip1.Visible = false;
            // 
            // FilterTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.l18);
            this.Controls.Add(this.cbConcealMode);
            this.Controls.Add(this.linkOther);
            this.Controls.Add(this.linkFiles);
            this.Controls.Add(this.linkOnlineChat);
            this.Controls.Add(this.uControl);
            this.Controls.Add(this.l17);
            this.Controls.Add(this.l16);
            this.Controls.Add(this.l15);
            this.Controls.Add(this.fsFileNets);
            this.Controls.Add(this.l14);
            this.Controls.Add(this.l13);
            this.Controls.Add(this.l12);
            this.Controls.Add(this.fsFiles);
            this.Controls.Add(this.l11);
            this.Controls.Add(this.fsOnlineChat);
            this.Controls.Add(this.l10);
            this.Controls.Add(this.l9);
            this.Controls.Add(this.l8);
            this.Controls.Add(this.fsGames);
            this.Controls.Add(this.l7);
            this.Controls.Add(this.fsSocialNets);
            this.Controls.Add(this.l6);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.fsSwear);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.fsDirtySex);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.fsOther);
            this.Controls.Add(this.pTimeTable);
            this.Controls.Add(this.gTip2);
            this.Controls.Add(this.gTip1);
            this.Name = "FilterTab";
            this.Size = new System.Drawing.Size(998, 584);
            this.VisibleChanged += new System.EventHandler(this.FilterTab_VisibleChanged);
            this.pTimeTable.ResumeLayout(false);
            this.pTimeTable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private KryptonLabel l1;
        private KryptonLabel l2;
        private FenceSwitch fsDirtySex;
        private KryptonLabel l3;
        private FenceSwitch fsSwear;
        private KryptonLabel l4;
        private KryptonLabel l5;
        private KryptonLabel l7;
        private FenceSwitch fsSocialNets;
        private KryptonLabel l6;
        private KryptonLabel l9;
        private KryptonLabel l8;
        private FenceSwitch fsGames;
        private KryptonLabel l11;
        private FenceSwitch fsOnlineChat;
        private KryptonLabel l10;
        private KryptonLabel l13;
        private KryptonLabel l12;
        private FenceSwitch fsFiles;
        private KryptonLabel l15;
        private FenceSwitch fsFileNets;
        private KryptonLabel l14;
        private KryptonLabel l17;
        private KryptonLabel l16;
        private FenceSwitch fsOther;
        private ControlPanel uControl;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkOnlineChat;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkFiles;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkOther;
        private DoubleBufferPanel pTimeTable;
        private TimeTableTip ttt;
        private SimpleTimeTable ttSimple;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkTimeTableSample;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l101;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkSetTimeTable;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l100;
        private GuideTip gTip1;
        private GuideTip gTip2;
        private System.Windows.Forms.ToolTip tt1;
        private KryptonCheckBox cbConcealMode;
        private KryptonLabel l18;
    }
}
