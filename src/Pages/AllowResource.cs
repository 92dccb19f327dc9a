using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
using Fence.Engine.Entities;

using Fence.Engine.db;

namespace Fence.Pages
{
	public partial class AllowResource : PopupForm
	{
		#region Вставка
		protected string m_sResource;
		protected List<CategoryInfo> m_Categories;
		#endregion

		#region Конструктор/инициализация
		// АСТРОЖНО!!!
		// В Конструкторе метод InitializeComponent должен быть первым
		// Иначе не дизайнер не запустится
		public AllowResource() { InitializeComponent(); }

		// DESIGNER MAY BREAK!
		// DO NOT CHANGE THE USED CONSTRUCTOR!
		#endregion

		public void FillForm(string Resource, List<CategoryInfo> Categories)
		{
			lResource.Text = m_sResource = Resource;
			lCats.Text = string.Empty;
			int prevHeight = lCats.Height;
			// заполнение
			foreach (CategoryInfo c in Categories)
			{
				if (!string.IsNullOrEmpty(lCats.Text)) lCats.Text += "\r\n";
				lCats.Text += string.Format("- {0}", c.Name.ToLower());
			}
			// The form only grows to fit more category lines; it never shrinks back.
			if (lCats.Height > prevHeight) this.Height += lCats.Height - prevHeight;
		}

		////////////////////////////////////////////////////////////////
		#region GUI
		private void bOK_Click(object sender, EventArgs e)
		{
			bool bError = false;

			// сбрасываем все ошибки и мигание
			ep.Clear();
			// отступ иконки ошибки от поля ввода
			ep.SetIconPadding(tPassword, 3);
			lWrongPassword.Text = string.Empty;

			if (string.IsNullOrEmpty(tPassword.Text))
			{
				lWrongPassword.Text = Properties.Resources.S100400;
				ep.SetError(tPassword, Properties.Resources.S100400);
				bError = true;
			}
			else if (!AppData.IsPasswordRight(tPassword.Text))
			{
				lWrongPassword.Text = Properties.Resources.S100407;
				ep.SetError(tPassword, Properties.Resources.S100407);
				bError = true;
			}
			if (bError) return;

			// If the host is already allowed, nothing is changed and no event is sent.
			if (!AppData.WhiteList.HostExist(m_sResource))
			{// если нет в списке, то добавляем
				// The host is moved out of the blocked list before it is added to the allowed
				// list, first in memory and then in the database, and only after that is the
				// policy event sent.
				AppData.BlackList.RemoveHost(m_sResource);
				AppData.WhiteList.AddHost(m_sResource);

				db_filter.RemoveBlackHost(m_sResource);
				db_filter.AddWhiteHost(m_sResource);

				AppData.SendPolicyUpdatedEvent();
			}

			this.Close();
			// The password field is cleared after closing, because the hidden form is shown again
			// for the next site.
			tPassword.Text = string.Empty;
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void linkRestorePassword_LinkClicked(object sender, EventArgs e)
		{
			RestorePassword f = new RestorePassword();
			f.TopMost = true;
			f.ShowDialog();
			f.Dispose();
		}

		/// <summary>
		/// Closing only hides the form so the same instance can be shown again; it is really closed
		/// only when Windows shuts down.
		/// </summary>
		private void AllowResource_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Hide form normally
			if (e.CloseReason != CloseReason.WindowsShutDown)
			{
				this.Hide();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Showing the form resets the named event and hiding it sets the event again, so new block
		/// notices wait while this popup is visible. Any failure to open or use the event is
		/// swallowed.
		/// </summary>
		private void AllowResource_VisibleChanged(object sender, EventArgs e)
		{
			try
			{
				// Open for lock
				EventWaitHandle evtLocker = EventWaitHandle.OpenExisting(AppData.EVENT_ALLOW_RESOURCE_POPUP_CLOSED);
				if (this.Visible)
				{
					// Lock GUI to avoid new page opened while this window opened
					evtLocker.Reset();
					tPassword.Focus();
				}
				else
				{
					// Unlock GUI
					evtLocker.Set();
				}
				evtLocker.Close();
			}
			catch
			{
			}
		}

		#endregion
	}
}
