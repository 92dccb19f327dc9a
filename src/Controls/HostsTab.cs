using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using Fence.Pages;
using Fence.Engine.Entities;
using Fence.Engine;
using db = Fence.Engine.db;

namespace Fence.Controls
{
	public partial class HostsTab : UserControl
	{
		bool isRefreshRequired = false;
		bool isJournalLoaded = false;
		bool isHostListChangedSubscribed = false;

		public HostsTab()
		{
			InitializeComponent();

			// Получим адрес часто посещаемые имя хоста
			BindMostVisitedHosts();

			// Инициализация событий
			db.AppData.JournalLoaded += AppData_JournalLoaded;


			// Выберем "запрещенный"
			cbAccess.SelectedIndex = 0;
		}

		// Событие на загрузку журнала в объекте AppData
		private void AppData_JournalLoaded(object sender, EventArgs e)
		{
			isJournalLoaded = true;
		}

		// Загружает часто посещаемые хосты и подгонят их под автозаполнение
		private void BindMostVisitedHosts()
		{
			// Suggestions load only from a journal that is already loaded. A later load sets
			// isJournalLoaded, and the suggestions are rebuilt on the next attach.
			if (db.AppData.IsJournalLoaded)
			{
				JournalFilter log_filter = new JournalFilter();
				// MinValue to MaxValue takes in the whole journal.
				log_filter.BeginDate = DateTime.MinValue;
				log_filter.EndDate = DateTime.MaxValue;

				DataTable dt = db.AppData.Journal.GetMostVisited( log_filter );
				AutoCompleteStringCollection source = new AutoCompleteStringCollection();

				for (int i = 0; i < dt.Rows.Count; i++)
					source.Add(dt.Rows[i]["Host"].ToString());

				tbHost.AutoCompleteCustomSource = source;
				tbHost.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				tbHost.AutoCompleteSource = AutoCompleteSource.CustomSource;
			}
		}

		// Вывод данных
		private void ShowData()
		{
			// Всли выполняется асинхронная работа выйдем
			if (bwLoad.IsBusy)
				return;

			// Очистим грид
			gv.Rows.Clear();

			// Сначала выведем запрещенные
			foreach (string host in db.AppData.BlackList.AllHosts)
			{
				gv.Rows.Add(host, "Запрещен", "Разрешить", "Удалить");
				gv.Rows[gv.Rows.Count - 1].Tag = host;

				DataGridViewLinkCell cell;
				// Cells[2] is the action link. On blocked rows it reads "Разрешить" and is green.
				cell = (DataGridViewLinkCell)gv.Rows[gv.RowCount - 1].Cells[2];
				cell.LinkColor = Color.Green;
				cell.ActiveLinkColor = Color.Red;
				cell.VisitedLinkColor = Color.Green;
			}

			// Теперь выведем разрешенные
			foreach (string host in db.AppData.WhiteList.AllHosts)
			{
				gv.Rows.Add(host, "Разрешен", "Запретить", "Удалить");
				gv.Rows[gv.Rows.Count - 1].Tag = host;

				DataGridViewLinkCell cell;
				cell = (DataGridViewLinkCell)gv.Rows[gv.RowCount - 1].Cells[2];
				cell.LinkColor = Color.Red;
				cell.ActiveLinkColor = Color.Red;
				cell.VisitedLinkColor = Color.Red;
			}

			// Сортироуем
			gv.Sort(gv.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

			// Доступность кнопок очистки
			if (db.AppData.WhiteList.AllHosts.Count == 0)
				bClearWhite.Enabled = false;
			else bClearWhite.Enabled = true;

			if (db.AppData.BlackList.AllHosts.Count == 0)
				bClearBlack.Enabled = false;
			else bClearBlack.Enabled = true;
		}

		// Деятельность в отдельном потоке
		private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
		{
			// The flag keeps the handlers from being attached twice if Load starts the worker
			// again.
			if (!isHostListChangedSubscribed)
			{
				// Инициализация событий
				db.AppData.BlackList.HostListChanged += BlackList_HostListChanged;
				db.AppData.WhiteList.HostListChanged += WhiteList_HostListChanged;

				isHostListChangedSubscribed = true;
			}
		}

		// Обновляет список запрещенных при его изменении
		void BlackList_HostListChanged(object sender, EventArgs e)
		{
			// Если в данный момент текущая форма не активна,
			// То укажем, что перестройка списка при переходе на форму нам необходима
			if (this.Parent == null)
				isRefreshRequired = true;
			else
			{
				if (App.MainForm.IsAllowResourcePopupActive)
					ShowData();
			}
		}

		// Обновляет список разрешенных при его изменении
		void WhiteList_HostListChanged(object sender, EventArgs e)
		{
			// Если в данный момент текущая форма не активна,
			// То укажем, что перестройка списка при переходе на форму нам необходима
			if (this.Parent == null)
				isRefreshRequired = true;
			else
			{
				if (App.MainForm.IsAllowResourcePopupActive)
					ShowData();
			}
		}

		// Работа в фоновом потоке завершилась
		private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			gv.Visible = true;
			pLoading.Visible = false;

			Cursor = Cursors.Default;

			// Выведем данные
			ShowData();
		}

		// Загрузка вкладки
		private void HostsTab_Load(object sender, EventArgs e)
		{
			// Calling RunWorkerAsync while the worker is busy throws, so repeated loads are
			// skipped.
			if (!this.bwLoad.IsBusy)
			{
				Cursor = Cursors.WaitCursor;

				gv.Visible = false;
				pLoading.Visible = true;

				this.bwLoad.RunWorkerAsync();
			}
		}

		// Действия в таблице по нажатию на ссылку
		private void gv_CellContentClick(
			object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1)
				return;

			switch (e.ColumnIndex)
			{
				// Ссылка "хост"
				case 0:
					// The host is read from the row Tag, not from the cell, so the lookup still
					// works after the grid is sorted.
					string sOpenHost = (string)gv.Rows[e.RowIndex].Tag;
					System.Diagnostics.Process.Start("http://" + sOpenHost);
					break;
				// Ссылка "Разрешить/Запретить" хост
				case 2:
					string sToggleHost = (string)gv.Rows[e.RowIndex].Tag;
					// A host is treated as being in only one list. If it is not blocked, it is
					// assumed to be allowed and is moved to the blocked list. Both the AppData
					// lists and db_filter are updated before the policy event is sent.
					if (db.AppData.BlackList.HostExist(sToggleHost))
					{
						db.AppData.BlackList.RemoveHost( sToggleHost );
						db.AppData.WhiteList.AddHost( sToggleHost );
						db.db_filter.RemoveBlackHost( sToggleHost );
						db.db_filter.AddWhiteHost( sToggleHost );
					}
					else
					{
						db.AppData.WhiteList.RemoveHost( sToggleHost );
						db.AppData.BlackList.AddHost( sToggleHost );
						db.db_filter.RemoveWhiteHost( sToggleHost );
						db.db_filter.AddBlackHost( sToggleHost );
					}
					db.AppData.SendPolicyUpdatedEvent();

					ShowData();
					break;
				// Ссылка "Удалить" хост
				case 3:
					string sDeleteHost = (string)gv.Rows[e.RowIndex].Tag;
					if (db.AppData.BlackList.HostExist(sDeleteHost))
					{
						db.AppData.BlackList.RemoveHost( sDeleteHost );
						db.db_filter.RemoveBlackHost( sDeleteHost );
					}
					else
					{
						db.AppData.WhiteList.RemoveHost( sDeleteHost );
						db.db_filter.RemoveWhiteHost( sDeleteHost );
					}
					db.AppData.SendPolicyUpdatedEvent();
					ShowData();
					break;
			}
		}

		// Событие на изменение родительского класса
		private void HostsTab_ParentChanged(object sender, EventArgs e)
		{
			if (this.Parent != null)
			{
				// Обновим журнал при переходе на вкладку
				if (isRefreshRequired)
				{
					ShowData();
					isRefreshRequired = false;
				}

				// Если журнал перезагружен, подсосдем новые хосты часто посещаемые
				if (isJournalLoaded)
				{
					BindMostVisitedHosts();
					isJournalLoaded = false;
				}
			}
		}

		// Добавление хоста по кнопке
		private void cbAddHost_Click(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(tbHost.Text))
			{
				MessageForm.Show( Properties.Resources.S200803, 
					Properties.Resources.S200002, 
					MessageFormIcon.Warning );

				tbHost.Focus();
				return;
			}

			// Allows an optional http, https or ftp prefix, at least one dotted label, a final
			// part of 2 to 4 letters, and one optional trailing slash. "mail.site.org/" passes;
			// "site" fails because it has no dot. This must match the pattern in
			// tbHost_TextChanged.
			if (!Regex.IsMatch( tbHost.Text, @"^((http|https|ftp)://)?([0-9a-zA-Z\-]+\.)+([a-zA-Z]{2,4})/?$" ))
			{
				MessageForm.Show( Properties.Resources.S200800, 
					Properties.Resources.S200002, 
					MessageFormIcon.Warning );

				tbHost.Focus();
				return;
			}

			// Введенный хост
			string host = tbHost.Text.TrimEnd('/');;

			// Проверим не указан мы префикс, если да, то нам он не нужен
			int idx_proto = tbHost.Text.IndexOf("://");
			if (idx_proto != -1)
			{
				host = host.Substring(idx_proto + 3);
			}

			// Проверим не существует ли такой адрес уже в списке разрешенных
			if (db.AppData.WhiteList.HostExist(host))
			{
				MessageForm.Show(
					String.Format( Properties.Resources.S200602, host ),
					Properties.Resources.S200002, 
					MessageFormIcon.Warning );
				return;
			}
			// Проверим не существует ли такой адрес уже в списке запрещенных
			if (db.AppData.BlackList.HostExist(host))
			{
				MessageForm.Show(
					String.Format( Properties.Resources.S200604, host ),
					Properties.Resources.S200002,
					MessageFormIcon.Warning );
				return;
			}

			// Добавим хост в списки
			if (cbAccess.SelectedIndex == 1)
			{
				db.AppData.WhiteList.AddHost( host );
				db.db_filter.AddWhiteHost( host );
			}
			else
			{
				db.AppData.BlackList.AddHost( host );
				db.db_filter.AddBlackHost( host );
			}

			tbHost.Text = "";
			cbAccess.SelectedIndex = 0;
			ShowData();
		}

		// Проверка введенного адреса
		private void tbHost_TextChanged(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(tbHost.Text))
			{
				epHost.Clear();
			}
			else if (Regex.IsMatch( tbHost.Text, @"^((http|https|ftp)://)?([0-9a-zA-Z\-]+\.)+([a-zA-Z]{2,4})/?$" ))
			{
				epHost.Clear();
			}
			else epHost.SetError(l2, Properties.Resources.S200800);
		}

		// Очистка списка разрешенных
		private void bClearWhite_Click(object sender, EventArgs e)
		{
			if (MessageForm.Show(
					Properties.Resources.S200801,
					Properties.Resources.S200006,
					MessageFormIcon.Question, MessageFormButtons.YesNo ) == DialogResult.Yes)
			{
				// AllHosts is cleared directly instead of through RemoveHost, so the status is set
				// by hand before Commit.
				db.AppData.WhiteList.AllHosts.Clear();
				db.AppData.WhiteList.Status = DbObjectEditStatus.Changed;
				db.AppData.WhiteList.Commit();
				db.AppData.SendPolicyUpdatedEvent();

				ShowData();
			}
		}

		// Очистка списка запрещенных
		private void bClearBlack_Click(object sender, EventArgs e)
		{
			if (MessageForm.Show(
					Properties.Resources.S200802,
					Properties.Resources.S200006,
					MessageFormIcon.Question, MessageFormButtons.YesNo ) == DialogResult.Yes)
			{
				db.AppData.BlackList.AllHosts.Clear();
				db.AppData.BlackList.Status = DbObjectEditStatus.Changed;
				db.AppData.BlackList.Commit();
				db.AppData.SendPolicyUpdatedEvent();
				ShowData();
			}
		}
	}
}
