/*
 * Drives a four-step wizard with two buttons, moving a shared page value through ChooseFilters,
 * SetTimeTable, SetBlockPage and Done. Each click handler moves m_CurrentPage one step, resets
 * both button labels from resource strings, and sets or clears the image on bNext. It then raises
 * OnPageChanged with the resulting page. At either end the page does not move: Prev on
 * ChooseFilters raises OnCancel, and Next on Done raises OnFinish.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Fence.Controls
{
	/// <summary>
	/// Summary description for GuideMaster.
	/// </summary>
	public class GuideMaster : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        private FenceButton bPrev;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bNext;

        /// <summary>
        /// This is the only state both click handlers read and change. It starts at ChooseFilters,
        /// and CurrentPage exposes it read-only.
        /// </summary>
        protected GuideMasterPage m_CurrentPage;

		public GuideMaster()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// This must follow InitializeComponent because the buttons do not exist before it. The
			// labels match the ChooseFilters pair that bPrev_Click sets when it returns to the
			// first page.
			m_CurrentPage = GuideMasterPage.ChooseFilters;
			bPrev.Text = Fence.Properties.Resources.S101200;
			bNext.Text = Fence.Properties.Resources.S101202;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.bNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bPrev = new Fence.Controls.FenceButton();
            this.SuspendLayout();
            // 
            // bNext
            // 
            this.bNext.Location = new System.Drawing.Point(112, 7);
            this.bNext.Name = "bNext";
            this.bNext.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bNext.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bNext.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bNext.Size = new System.Drawing.Size(161, 44);
            this.bNext.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.bNext.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bNext.StateCommon.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.bNext.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bNext.StateNormal.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bNext.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bNext.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bNext.StatePressed.Back.Color2 = System.Drawing.Color.DarkOrange;
            this.bNext.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bNext.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bNext.StateTracking.Back.Color2 = System.Drawing.Color.Orange;
            this.bNext.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bNext.TabIndex = 11;
            this.bNext.Values.ExtraText = "";
            this.bNext.Values.Image = null;
            this.bNext.Values.ImageStates.ImageCheckedNormal = null;
            this.bNext.Values.ImageStates.ImageCheckedPressed = null;
            this.bNext.Values.ImageStates.ImageCheckedTracking = null;
            this.bNext.Values.Text = "";
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            // 
            // bPrev
            // 
            this.bPrev.Location = new System.Drawing.Point(3, 26);
            this.bPrev.Name = "bPrev";
            this.bPrev.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bPrev.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bPrev.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bPrev.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bPrev.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bPrev.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bPrev.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.bPrev.Size = new System.Drawing.Size(90, 25);
            this.bPrev.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bPrev.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bPrev.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bPrev.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bPrev.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bPrev.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bPrev.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bPrev.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bPrev.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bPrev.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bPrev.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bPrev.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bPrev.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bPrev.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.bPrev.TabIndex = 1;
            this.bPrev.Values.ExtraText = "";
            this.bPrev.Values.Image = null;
            this.bPrev.Values.ImageStates.ImageCheckedNormal = null;
            this.bPrev.Values.ImageStates.ImageCheckedPressed = null;
            this.bPrev.Values.ImageStates.ImageCheckedTracking = null;
            this.bPrev.Values.Text = "";
            this.bPrev.Click += new System.EventHandler(this.bPrev_Click);
            // 
            // GuideMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.bNext);
            this.Controls.Add(this.bPrev);
            this.Name = "GuideMaster";
            this.Size = new System.Drawing.Size(276, 54);
            this.ResumeLayout(false);

		}
		#endregion

		#region Guide Master event signatures
		// Guide Master page changed
		public event MasterPageChangedEventHandler OnPageChanged;

		// Guide Master Cancelled
		public event MasterCancelledEventHandler OnCancel;

		// Guide Master finished
		public event MasterFinishedEventHandler OnFinish;

		#endregion

		public virtual GuideMasterPage CurrentPage
		{
			get { return m_CurrentPage; }
		}

		#region User Interface Events

		// Next Button Clicked							   
		private void bNext_Click(object sender, System.EventArgs e)
		{
			// Each case sets both labels and the image, so the buttons match the new page
			// whichever page was left. Only the step into Done shows S101203 and the I_LOCK image.
			switch(m_CurrentPage)
			{
				case GuideMasterPage.ChooseFilters:
					m_CurrentPage = GuideMasterPage.SetTimeTable;
					bPrev.Text = Fence.Properties.Resources.S101201;
					bNext.Text = Fence.Properties.Resources.S101202;
					bNext.Values.Image = null;
				break;

				case GuideMasterPage.SetTimeTable:
					m_CurrentPage = GuideMasterPage.SetBlockPage;
					bPrev.Text = Fence.Properties.Resources.S101201;
					bNext.Text = Fence.Properties.Resources.S101202;
					bNext.Values.Image = null;
				break;

				case GuideMasterPage.SetBlockPage:
					m_CurrentPage = GuideMasterPage.Done;
					bPrev.Text = Fence.Properties.Resources.S101201;
					bNext.Text = Fence.Properties.Resources.S101203;
                    bNext.Values.Image = Properties.Resources.I_LOCK;
				break;

				case GuideMasterPage.Done:

					// The page stays Done here, so OnPageChanged below still fires and reports
					// Done again.
					if(OnFinish != null)
					{
						OnFinish(this,EventArgs.Empty);
					}
				break;
			}
		   // Notify the Master that the page has changed
			if(OnPageChanged != null)
			{
				// This runs after every case, so listeners also get a notice when the page did not
				// change.
				OnPageChanged(this,new MasterPageChangedEventArgs(m_CurrentPage));				
			}
		}

		// Prev Button Clicked
		private void bPrev_Click(object sender, System.EventArgs e)
		{
		 
			// Dispatch Button
			switch(m_CurrentPage)
			{
				// On the first page Prev acts as cancel. The page stays ChooseFilters, and
				// OnPageChanged still fires.
				case  GuideMasterPage.ChooseFilters:
					if(OnCancel != null)
					{
						OnCancel(this,EventArgs.Empty);
					}
				break;

				case GuideMasterPage.SetTimeTable:
					m_CurrentPage = GuideMasterPage.ChooseFilters;
					bPrev.Text = Fence.Properties.Resources.S101200;
					bNext.Text = Fence.Properties.Resources.S101202;
					bNext.Values.Image = null;
				break;

				case GuideMasterPage.SetBlockPage:
					m_CurrentPage = GuideMasterPage.SetTimeTable;
					bPrev.Text = Fence.Properties.Resources.S101201;
					bNext.Text = Fence.Properties.Resources.S101202;
					bNext.Values.Image = null;
				break;

				case GuideMasterPage.Done:

					// Leaving Done clears the lock image and restores the S101202 label that
					// entering Done replaced.
					m_CurrentPage = GuideMasterPage.SetBlockPage;
					bPrev.Text = Fence.Properties.Resources.S101201;
					bNext.Text = Fence.Properties.Resources.S101202;
					bNext.Values.Image = null;
					break;
			}


			// Notify the Master that the page has changed
			if(OnPageChanged != null)
			{
				OnPageChanged(this,new MasterPageChangedEventArgs(m_CurrentPage));				
			}
		}
		#endregion
	}
}
