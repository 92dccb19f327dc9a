/*
 * Shows a paged dialog listing the child entries of one root SwitchItemInfo, with each child drawn
 * as a SwitchItem control stacked in pElements. The constructor that takes the root checks that it
 * has children, fills the title, description and caption, then draws the first page. Each pager
 * page change redraws the page through DrawItems. DrawItems also moves the pager and OK button
 * below the panel and sets the form height from them. A new dialog opens just below and to the
 * right of an already open SwitchSet, so nested dialogs cascade.
 */
namespace Fence.Pages
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Engine.Entities;
    using Controls;

    public class SwitchSet : FenceForm
    {
        protected const int PARENT_X_OFFSET = 5;
        protected const int PARENT_Y_OFFSET = 26;
        protected const int TITLE_OFFSET_Y = 40;
        protected const int P_ELEMENTS_OFFSET_Y = 10;
        protected const int PAGER_Y_OFFSET = 15;
        protected const int B_OK_Y_OFFSET = 25;
        protected const int FORM_Y_OFFSET = 45;
        /// <summary>
        /// Height per row, used only to size pElements; row tops come from each SwitchItem's own
        /// Height.
        /// </summary>
        protected const int ITEM_HEIGHT = 55;
        private IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pElements;
        private FenceButton bOK;
        private Label lDesc;
        private Pager pager;

        /// <summary>
        /// Rows per page used to slice Kids in DrawItems; set to 5, matching pager.PageItems from
        /// the designer.
        /// </summary>
        protected int m_nItemsPerPage;
        protected SwitchItemInfo m_RootElement;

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
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pager = new Fence.Controls.Pager();
            this.lDesc = new System.Windows.Forms.Label();
            this.bOK = new Fence.Controls.FenceButton();
            this.pElements = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pElements)).BeginInit();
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
            this.pContent.Controls.Add(this.pager);
            this.pContent.Controls.Add(this.lDesc);
            this.pContent.Controls.Add(this.bOK);
            this.pContent.Controls.Add(this.pElements);
            this.pContent.Controls.Add(this.lTitle);
            this.pContent.Location = new System.Drawing.Point(1, 1);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(786, 443);
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.White;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.pContent.TabIndex = 0;
            // 
            // pager
            // 
            this.pager.BackColor = System.Drawing.Color.White;
            this.pager.ItemsCount = 1;
            this.pager.Location = new System.Drawing.Point(3, 376);
            this.pager.Margin = new System.Windows.Forms.Padding(4);
            this.pager.Name = "pager";
            this.pager.PageItems = 5;
            this.pager.PageNumber = 1;
            this.pager.Size = new System.Drawing.Size(360, 45);
            this.pager.TabIndex = 20;
            this.pager.Visible = false;
            this.pager.OnPageChanged += new Fence.Controls.PageChangedEventHandler(this.pager_OnPageChanged);
            // 
            // lDesc
            // 
            this.lDesc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lDesc.Location = new System.Drawing.Point(11, 9);
            this.lDesc.Name = "lDesc";
            this.lDesc.Size = new System.Drawing.Size(764, 37);
            this.lDesc.TabIndex = 21;
            this.lDesc.Text = "Root Element Description";
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bOK.Location = new System.Drawing.Point(683, 396);
            this.bOK.Name = "bOK";
            this.bOK.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOK.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Sigma;
            this.bOK.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOK.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Sigma;
            this.bOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bOK.Size = new System.Drawing.Size(90, 26);
            this.bOK.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bOK.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Sigma;
            this.bOK.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bOK.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bOK.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Sigma;
            this.bOK.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bOK.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bOK.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Sigma;
            this.bOK.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bOK.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Sigma;
            this.bOK.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOK.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Sigma;
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.bOK.Values.Image = null;
            this.bOK.Values.ImageStates.ImageCheckedNormal = null;
            this.bOK.Values.ImageStates.ImageCheckedPressed = null;
            this.bOK.Values.ImageStates.ImageCheckedTracking = null;
            this.bOK.Values.Text = "OK";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // pElements
            // 
            this.pElements.Location = new System.Drawing.Point(3, 85);
            this.pElements.Name = "pElements";
            this.pElements.Size = new System.Drawing.Size(780, 276);
            this.pElements.StateCommon.Color1 = System.Drawing.Color.White;
            this.pElements.StateCommon.Color2 = System.Drawing.Color.White;
            this.pElements.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.pElements.TabIndex = 10;
            // 
            // lTitle
            // 
            this.lTitle.Location = new System.Drawing.Point(11, 51);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(140, 28);
            this.lTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lTitle.TabIndex = 22;
            this.lTitle.Text = "SwitchSet Title";
            this.lTitle.Values.ExtraText = global::Fence.Properties.Resources.S100201;
            this.lTitle.Values.Image = null;
            this.lTitle.Values.Text = "SwitchSet Title";
            // 
            // SwitchSet
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.bOK;
            this.ClientSize = new System.Drawing.Size(788, 446);
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SwitchSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pElements)).EndInit();
            this.ResumeLayout(false);

        }

        public SwitchSet()
        {
            this.InitializeComponent();

            this.m_nItemsPerPage = 5;

            this.pager.PageNumber = 1;

            int iLeft = 0;
            int iTop = 0;
            // If several SwitchSet forms are open, the last one in the enumeration sets the
            // position, and the new dialog is placed 5 pixels right and 26 down from it.
            foreach (Form tmpForm in Application.OpenForms)
            {
                if (tmpForm is SwitchSet)
                {
                    iLeft = tmpForm.Left;
                    iTop = tmpForm.Top;
                }
            }

            // A parent at a Left of zero or less is treated as absent, so the dialog is centered
            // instead.
            if (iLeft > 0)
            {
                this.StartPosition = FormStartPosition.Manual;

                this.Left = iLeft + PARENT_X_OFFSET;
                this.Top = iTop + PARENT_Y_OFFSET;
            }
            else
                this.StartPosition = FormStartPosition.CenterParent;
        }

        public SwitchSet(SwitchItemInfo RootElement)
            : this()
        {
            // Rejects a childless root before the pager count and DrawItems read Kids.
            if (RootElement.Kids == null || RootElement.Kids.Count == 0)
                throw new Exception(Properties.Resources.S200200);

            pager.ItemsCount = RootElement.Kids.Count;

            this.m_RootElement = RootElement;

            this.lTitle.Text = this.m_RootElement.Title + ":";
            if (string.IsNullOrEmpty(this.m_RootElement.Description))
            {
                this.lDesc.Visible = false;
                // With no description, the title moves up to 40 to take the hidden label's space.
                this.lTitle.Top = TITLE_OFFSET_Y;
            }
            else
            {
                this.lDesc.Text = this.m_RootElement.Description.Replace("\r\n", " ");
                this.lDesc.Visible = true;
            }

            this.Text = this.m_RootElement.GetFullPath(" / ");

            this.DrawItems();
        }

        /// <summary>
        /// The frame's close button goes through the same handler as OK.
        /// </summary>
        protected override void ButtonCloseClick()
        {
            this.bOK_Click(this, EventArgs.Empty);
        }

        protected void DrawItems()
        {
            // The previous page's items are disposed, not only removed.
            for (int i = pElements.Controls.Count - 1; i >= 0; i--)
                pElements.Controls[i].Dispose();
            pElements.Controls.Clear();

            int countItem = 0;
            int top = 0;
            // Example: page 2 with 5 per page covers indexes 5 to 9, cut at Kids.Count, so 7
            // children show indexes 5 and 6.
            for (int i = (pager.PageNumber - 1) * m_nItemsPerPage; i < pager.PageNumber * m_nItemsPerPage && i < this.m_RootElement.Kids.Count; i++)
            {
                SwitchItem siCurr = new SwitchItem(this.m_RootElement.Kids[i]);
                siCurr.Top = top;
                this.pElements.Controls.Add(siCurr);

                top += siCurr.Height;
                countItem++;
            }

            // When there are more children than fit on one page, the panel keeps full height (55 ×
            // 5 = 275) on every page, so the pager and OK button do not move. Otherwise it is 55
            // per item shown.
            this.pElements.Size = new System.Drawing.Size(this.pElements.Width, this.m_RootElement.Kids.Count > pager.PageItems ? ITEM_HEIGHT * pager.PageItems : ITEM_HEIGHT * countItem);

            // Order matters: each of these lines uses the position set by the one before it.
            this.pElements.Top = this.lTitle.Bottom + P_ELEMENTS_OFFSET_Y;
            this.pager.Top = this.pElements.Bottom + PAGER_Y_OFFSET;
            this.bOK.Top = this.pElements.Bottom + B_OK_Y_OFFSET;
            this.Height = this.bOK.Bottom + FORM_Y_OFFSET;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pager_OnPageChanged(object sender, PageChangedEventArgs e)
        {
            DrawItems();
        }
    }
}
