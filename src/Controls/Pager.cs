/*
 * Shows a label followed by up to ten page buttons, one per page of items, for moving through a
 * paged list. The three protected fields hold the current page, the page size and the total count.
 * Each property setter replaces an out-of-range value with a default and then calls UpdatePager,
 * which decides how many buttons to show and disables the one for the current page. A click reads
 * the page number from the button's Tag, stores it, raises OnPageChanged and redraws. The whole
 * control hides itself when all items fit on one page.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
#endregion

namespace Fence.Controls
{
    /// <summary>
    /// Пейджер
    /// </summary>
    public class Pager : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// По умолчанию страница
        /// </summary>
        protected const Int32 DEFAULT_PAGE_NUMBER = 1;
        /// <summary>
        /// по умолчанию количество элементов на странице
        /// </summary>
        protected const Int32 DEFAULT_PAGE_ITEMS = 5;
        /// <summary>
        /// по умолчанию всего количество элементов
        /// </summary>
        protected const Int32 DEFAULT_ITEMS_COUNT = 1;

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Private member variables

        /// <summary>
        /// Static caption placed to the left of the buttons.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
        /// <summary>
        /// b1 to b10 are the page buttons, laid out 26 pixels apart from left to right; each one's
        /// Tag holds its page number and all share the PageChanged click handler.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton b1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b7;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b8;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton b10;

        /// <summary>
        /// текущая страница
        /// </summary>
        protected Int32 m_nPageNumber;
        /// <summary>
        /// элементов на странице
        /// </summary>
        protected Int32 m_nPageItems;
        /// <summary>
        /// общее количество элементов
        /// </summary>
        protected Int32 m_nItemsCount;

        #endregion

        #region Dispose
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base UserControl disposes the
            // child controls in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Controls
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.b1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b7 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b8 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b9 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.b10 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // l0
            // 
            this.l0.Location = new System.Drawing.Point(3, 14);
            this.l0.Name = "l0";
            this.l0.Size = new System.Drawing.Size(83, 20);
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l0.TabIndex = 2;
            this.l0.Text = "Страница:";
            this.l0.Values.ExtraText = "";
            this.l0.Values.Image = null;
            this.l0.Values.Text = "Страница:";
            // 
            // b1
            // 
            this.b1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b1.Location = new System.Drawing.Point(92, 11);
            this.b1.Margin = new System.Windows.Forms.Padding(0);
            this.b1.Name = "b1";
            this.b1.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b1.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b1.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b1.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b1.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b1.Size = new System.Drawing.Size(26, 25);
            this.b1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b1.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b1.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b1.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b1.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N1A;
            this.b1.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b1.TabIndex = 110;
            this.b1.Tag = "1";
            this.b1.Values.ExtraText = "";
            this.b1.Values.Image = null;
            this.b1.Values.ImageStates.ImageCheckedNormal = null;
            this.b1.Values.ImageStates.ImageCheckedPressed = null;
            this.b1.Values.ImageStates.ImageCheckedTracking = null;
            this.b1.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N1;
            this.b1.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N1A;
            this.b1.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N1A;
            this.b1.Values.Text = "";
            this.b1.Click += new System.EventHandler(this.PageChanged);
            // 
            // b2
            // 
            this.b2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b2.Location = new System.Drawing.Point(118, 11);
            this.b2.Margin = new System.Windows.Forms.Padding(0);
            this.b2.Name = "b2";
            this.b2.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b2.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b2.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b2.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b2.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b2.Size = new System.Drawing.Size(26, 25);
            this.b2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b2.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b2.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b2.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b2.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N2A;
            this.b2.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b2.TabIndex = 120;
            this.b2.Tag = "2";
            this.b2.Values.ExtraText = "";
            this.b2.Values.Image = null;
            this.b2.Values.ImageStates.ImageCheckedNormal = null;
            this.b2.Values.ImageStates.ImageCheckedPressed = null;
            this.b2.Values.ImageStates.ImageCheckedTracking = null;
            this.b2.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N2;
            this.b2.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N2A;
            this.b2.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N2A;
            this.b2.Values.Text = "";
            this.b2.Click += new System.EventHandler(this.PageChanged);
            // 
            // b3
            // 
            this.b3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b3.Location = new System.Drawing.Point(144, 11);
            this.b3.Margin = new System.Windows.Forms.Padding(0);
            this.b3.Name = "b3";
            this.b3.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b3.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b3.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b3.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b3.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b3.Size = new System.Drawing.Size(26, 25);
            this.b3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b3.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b3.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b3.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b3.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N3A;
            this.b3.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b3.TabIndex = 130;
            this.b3.Tag = "3";
            this.b3.Values.ExtraText = "";
            this.b3.Values.Image = null;
            this.b3.Values.ImageStates.ImageCheckedNormal = null;
            this.b3.Values.ImageStates.ImageCheckedPressed = null;
            this.b3.Values.ImageStates.ImageCheckedTracking = null;
            this.b3.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N3;
            this.b3.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N3A;
            this.b3.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N3A;
            this.b3.Values.Text = "";
            this.b3.Click += new System.EventHandler(this.PageChanged);
            // 
            // b4
            // 
            this.b4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b4.Location = new System.Drawing.Point(170, 11);
            this.b4.Margin = new System.Windows.Forms.Padding(0);
            this.b4.Name = "b4";
            this.b4.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b4.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b4.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b4.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b4.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b4.Size = new System.Drawing.Size(26, 25);
            this.b4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b4.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b4.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b4.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b4.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N4A;
            this.b4.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b4.TabIndex = 140;
            this.b4.Tag = "4";
            this.b4.Values.ExtraText = "";
            this.b4.Values.Image = null;
            this.b4.Values.ImageStates.ImageCheckedNormal = null;
            this.b4.Values.ImageStates.ImageCheckedPressed = null;
            this.b4.Values.ImageStates.ImageCheckedTracking = null;
            this.b4.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N4;
            this.b4.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N4A;
            this.b4.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N4A;
            this.b4.Values.Text = "";
            this.b4.Click += new System.EventHandler(this.PageChanged);
            // 
            // b5
            // 
            this.b5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b5.Location = new System.Drawing.Point(196, 11);
            this.b5.Margin = new System.Windows.Forms.Padding(0);
            this.b5.Name = "b5";
            this.b5.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b5.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b5.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b5.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b5.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b5.Size = new System.Drawing.Size(26, 25);
            this.b5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b5.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b5.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b5.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b5.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b5.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N5A;
            this.b5.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b5.TabIndex = 150;
            this.b5.Tag = "5";
            this.b5.Values.ExtraText = "";
            this.b5.Values.Image = null;
            this.b5.Values.ImageStates.ImageCheckedNormal = null;
            this.b5.Values.ImageStates.ImageCheckedPressed = null;
            this.b5.Values.ImageStates.ImageCheckedTracking = null;
            this.b5.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N5;
            this.b5.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N5A;
            this.b5.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N5A;
            this.b5.Values.Text = "";
            this.b5.Click += new System.EventHandler(this.PageChanged);
            // 
            // b6
            // 
            this.b6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b6.Location = new System.Drawing.Point(222, 11);
            this.b6.Margin = new System.Windows.Forms.Padding(0);
            this.b6.Name = "b6";
            this.b6.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b6.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b6.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b6.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b6.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b6.Size = new System.Drawing.Size(26, 25);
            this.b6.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b6.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b6.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b6.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b6.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b6.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N6A;
            this.b6.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b6.TabIndex = 160;
            this.b6.Tag = "6";
            this.b6.Values.ExtraText = "";
            this.b6.Values.Image = null;
            this.b6.Values.ImageStates.ImageCheckedNormal = null;
            this.b6.Values.ImageStates.ImageCheckedPressed = null;
            this.b6.Values.ImageStates.ImageCheckedTracking = null;
            this.b6.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N6;
            this.b6.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N6A;
            this.b6.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N6A;
            this.b6.Values.Text = "";
            this.b6.Click += new System.EventHandler(this.PageChanged);
            // 
            // b7
            // 
            this.b7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b7.Location = new System.Drawing.Point(248, 11);
            this.b7.Margin = new System.Windows.Forms.Padding(0);
            this.b7.Name = "b7";
            this.b7.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b7.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b7.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b7.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b7.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b7.Size = new System.Drawing.Size(26, 25);
            this.b7.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b7.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b7.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b7.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b7.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b7.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N7A;
            this.b7.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b7.TabIndex = 170;
            this.b7.Tag = "7";
            this.b7.Values.ExtraText = "";
            this.b7.Values.Image = null;
            this.b7.Values.ImageStates.ImageCheckedNormal = null;
            this.b7.Values.ImageStates.ImageCheckedPressed = null;
            this.b7.Values.ImageStates.ImageCheckedTracking = null;
            this.b7.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N7;
            this.b7.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N7A;
            this.b7.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N7A;
            this.b7.Values.Text = "";
            this.b7.Click += new System.EventHandler(this.PageChanged);
            // 
            // b8
            // 
            this.b8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b8.Location = new System.Drawing.Point(274, 11);
            this.b8.Margin = new System.Windows.Forms.Padding(0);
            this.b8.Name = "b8";
            this.b8.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b8.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b8.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b8.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b8.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b8.Size = new System.Drawing.Size(26, 25);
            this.b8.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b8.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b8.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b8.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b8.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b8.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N8A;
            this.b8.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b8.TabIndex = 180;
            this.b8.Tag = "8";
            this.b8.Values.ExtraText = "";
            this.b8.Values.Image = null;
            this.b8.Values.ImageStates.ImageCheckedNormal = null;
            this.b8.Values.ImageStates.ImageCheckedPressed = null;
            this.b8.Values.ImageStates.ImageCheckedTracking = null;
            this.b8.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N8;
            this.b8.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N8A;
            this.b8.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N8A;
            this.b8.Values.Text = "";
            this.b8.Click += new System.EventHandler(this.PageChanged);
            // 
            // b9
            // 
            this.b9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b9.Location = new System.Drawing.Point(300, 11);
            this.b9.Margin = new System.Windows.Forms.Padding(0);
            this.b9.Name = "b9";
            this.b9.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b9.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b9.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b9.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b9.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b9.Size = new System.Drawing.Size(26, 25);
            this.b9.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b9.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b9.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b9.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b9.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b9.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N9A;
            this.b9.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b9.TabIndex = 190;
            this.b9.Tag = "9";
            this.b9.Values.ExtraText = "";
            this.b9.Values.Image = null;
            this.b9.Values.ImageStates.ImageCheckedNormal = null;
            this.b9.Values.ImageStates.ImageCheckedPressed = null;
            this.b9.Values.ImageStates.ImageCheckedTracking = null;
            this.b9.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N9;
            this.b9.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N9A;
            this.b9.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N9A;
            this.b9.Values.Text = "";
            this.b9.Click += new System.EventHandler(this.PageChanged);
            // 
            // b10
            // 
            this.b10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b10.Location = new System.Drawing.Point(326, 11);
            this.b10.Margin = new System.Windows.Forms.Padding(0);
            this.b10.Name = "b10";
            this.b10.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.b10.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.b10.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b10.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b10.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b10.Size = new System.Drawing.Size(26, 25);
            this.b10.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.b10.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.b10.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical;
            this.b10.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.b10.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.b10.StateDisabled.Back.Image = global::Fence.Properties.Resources.I_N10A;
            this.b10.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.b10.TabIndex = 200;
            this.b10.Tag = "10";
            this.b10.Values.ExtraText = "";
            this.b10.Values.Image = null;
            this.b10.Values.ImageStates.ImageCheckedNormal = null;
            this.b10.Values.ImageStates.ImageCheckedPressed = null;
            this.b10.Values.ImageStates.ImageCheckedTracking = null;
            this.b10.Values.ImageStates.ImageNormal = global::Fence.Properties.Resources.I_N10;
            this.b10.Values.ImageStates.ImagePressed = global::Fence.Properties.Resources.I_N10A;
            this.b10.Values.ImageStates.ImageTracking = global::Fence.Properties.Resources.I_N10A;
            this.b10.Values.Text = "";
            this.b10.Click += new System.EventHandler(this.PageChanged);
            // 
            // Pager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.b10);
            this.Controls.Add(this.b9);
            this.Controls.Add(this.b8);
            this.Controls.Add(this.b7);
            this.Controls.Add(this.b6);
            this.Controls.Add(this.b5);
            this.Controls.Add(this.b4);
            this.Controls.Add(this.b3);
            this.Controls.Add(this.b2);
            this.Controls.Add(this.b1);
            this.Controls.Add(this.l0);
            this.Name = "Pager";
            this.Size = new System.Drawing.Size(360, 45);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        /// <summary>
        /// событие - смена страницы
        /// </summary>
        public event PageChangedEventHandler OnPageChanged;

        #region Properties
        /// <summary>
        /// текущая страница
        /// </summary>
        public virtual Int32 PageNumber
        {
            get
            {
                return m_nPageNumber;
            }
            set
            {
                // Only pages 1 to 10 have a button, so any value outside that range falls back to
                // page 1 rather than to the nearest end; e.g. 11 becomes 1, not 10.
                if (value < 1 || value > 10)
                    m_nPageNumber = DEFAULT_PAGE_NUMBER;
                else
                    m_nPageNumber = value;
                // Setting the page this way redraws the buttons but does not raise OnPageChanged;
                // only a click does.
                UpdatePager();
            }
        }

        /// <summary>
        /// элементов на странице
        /// </summary>
        public virtual Int32 PageItems
        {
            get
            {
                return m_nPageItems;
            }
            set
            {
                // A zero or negative page size becomes 5, so the multiples compared in UpdatePager
                // stay positive.
                if (value <= 0)
                    m_nPageItems = DEFAULT_PAGE_ITEMS;
                else
                    m_nPageItems = value;
                UpdatePager();
            }
        }

        /// <summary>
        /// общее количество элементов
        /// </summary>
        public virtual Int32 ItemsCount
        {
            get
            {
                return m_nItemsCount;
            }
            set
            {
                // A zero or negative total becomes 1, which hides the pager for any page size of 1
                // or more.
                if (value <= 0)
                    m_nItemsCount = DEFAULT_ITEMS_COUNT;
                else
                    m_nItemsCount = value;
                UpdatePager();
            }
        }
        #endregion

        /// <summary>
        /// конструктор
        /// </summary>
        public Pager()
        {
            // The buttons must exist before UpdatePager touches them, so InitializeComponent comes
            // first; the fields are then set directly rather than through the properties, so the
            // pager is updated once instead of three times.
            InitializeComponent();

            m_nPageNumber = DEFAULT_PAGE_NUMBER;
            m_nPageItems = DEFAULT_PAGE_ITEMS;
            m_nItemsCount = DEFAULT_ITEMS_COUNT;
            UpdatePager();
        }


        /// <summary>
        /// Обработчик нажатия кнопки страницы
        /// </summary>
        private void PageChanged(Object sender, EventArgs e)
        {
            // The Tag strings "1" to "10" set in InitializeComponent give the page number, so each
            // button's Tag must match its position; this value skips the 1 to 10 check in the
            // PageNumber setter.
            m_nPageNumber = Convert.ToInt32(((ComponentFactory.Krypton.Toolkit.KryptonButton)sender).Tag);
            // Handlers run before UpdatePager, so during the event the buttons still show the
            // previous page as disabled.
            if (OnPageChanged != null)
                OnPageChanged(this, new PageChangedEventArgs(m_nPageNumber));
            UpdatePager();
        }

        /// <summary>
        /// Обновить пейджер
        /// </summary>
        protected void UpdatePager()
        {
            // When every item fits on one page the pager hides itself; e.g. 5 items at 5 per page
            // hides it.
            if (m_nItemsCount > m_nPageItems)
            {
                b1.Visible = m_nItemsCount > 0;
                // The current page's button is disabled so it cannot be clicked again; its
                // disabled background is the same image it shows when pressed.
                b1.Enabled = !(m_nPageNumber == 1);

                // Button k is shown when the total exceeds k-1 full pages, giving ceil(count/size)
                // buttons up to ten: with 12 items at 5 per page, b2 (12>5) and b3 (12>10) show
                // but b4 (12>15) does not; with exactly 10 items b3 stays hidden.
                b2.Visible = m_nItemsCount > m_nPageItems;
                b2.Enabled = !(m_nPageNumber == 2);

                b3.Visible = m_nItemsCount > m_nPageItems * 2;
                b3.Enabled = !(m_nPageNumber == 3);

                b4.Visible = m_nItemsCount > m_nPageItems * 3;
                b4.Enabled = !(m_nPageNumber == 4);

                b5.Visible = m_nItemsCount > m_nPageItems * 4;
                b5.Enabled = !(m_nPageNumber == 5);

                b6.Visible = m_nItemsCount > m_nPageItems * 5;
                b6.Enabled = !(m_nPageNumber == 6);

                b7.Visible = m_nItemsCount > m_nPageItems * 6;
                b7.Enabled = !(m_nPageNumber == 7);

                b8.Visible = m_nItemsCount > m_nPageItems * 7;
                b8.Enabled = !(m_nPageNumber == 8);

                b9.Visible = m_nItemsCount > m_nPageItems * 8;
                b9.Enabled = !(m_nPageNumber == 9);

                b10.Visible = m_nItemsCount > m_nPageItems * 9;
                b10.Enabled = !(m_nPageNumber == 10);

                this.Visible = true;
                return;
            }
            else
                this.Visible = false;
        }
    }
}
