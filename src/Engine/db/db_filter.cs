using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using Fence.Engine.Entities;

namespace Fence.Engine.db
{
	/// <summary>
	/// The local data store shared with the filter service: one DataSet, its schema in F_DB_SCHEMA,
	/// kept as an XML file under App.AppDataPath. A missing file is made from F_DB_FIRST_SCHEMA.
	/// Changes stay in memory until SaveDb, except those that callers expect to be durable at once
	/// (filter state, registration, block page text, host lists, journal and queue). The tables the
	/// service writes (FilterState, Journal, AllowQueue) are read again from the file when asked for.
	/// Watcher threads and background workers call in, so every access holds m_Lock.
	/// </summary>
	public static class db_filter
	{
		private const string DB_FILENAME = "filter.xml";
		private const string SECTION_MESSAGING = "Messaging";
		private const string SECTION_FILE_TYPES = "FileTypes";
		private const string SECTION_CATEGORIES = "Categories";
		private const int SERVER_TIMEOUT = 10000;

		#region Category ids
		private const int CATEGORY_DIRTY_SEX = 1;
		private const int CATEGORY_SOCIAL = 2;
		private const int CATEGORY_FILE_EXCHANGE = 3;
		private const int CATEGORY_SWEAR = 4;
		private const int CATEGORY_ALBANIAN = 5;
		private const int CATEGORY_CASINO = 6;
		private const int CATEGORY_GAMES = 7;
		#endregion

		#region Fields
		private static readonly object m_Lock = new object();
		private static DataSet m_Db = null;
		private static bool m_bUnavailableService = false;
		#endregion

		#region Store
		private static string DbFileName
		{
			get { return App.AppDataPath + DB_FILENAME; }
		}

		private static DataSet NewDataSet()
		{
			DataSet ds = new DataSet();
			ds.ReadXmlSchema(new MemoryStream(Properties.Resources.F_DB_SCHEMA));
			return ds;
		}

		/// <summary>
		/// Loaded on first use. A store that can't be read is fatal: the service is unavailable.
		/// </summary>
		private static DataSet Db
		{
			get
			{
				lock (m_Lock)
				{
					if (m_Db == null)
					{
						DataSet ds = NewDataSet();
						try
						{
							if (File.Exists(DbFileName))
							{
								ds.ReadXml(DbFileName, XmlReadMode.IgnoreSchema);
							}
							else
							{
								ds.ReadXml(new MemoryStream(Properties.Resources.F_DB_FIRST_SCHEMA), XmlReadMode.IgnoreSchema);
								Directory.CreateDirectory(App.AppDataPath);
								ds.WriteXml(DbFileName);
							}
						}
						catch (Exception ex)
						{
							m_bUnavailableService = true;
							App.OnUnavailableServiceExceptionRaised(ex);
						}
						m_Db = ds;
					}
					return m_Db;
				}
			}
		}

		/// <summary>
		/// Replaces a table that the filter service writes with its rows in the file. When the file
		/// can't be read the rows in memory stay.
		/// </summary>
		private static void ReloadTable(string Name)
		{
			try
			{
				DataSet ds = NewDataSet();
				ds.ReadXml(DbFileName, XmlReadMode.IgnoreSchema);
				Db.Tables[Name].Clear();
				Db.Tables[Name].Merge(ds.Tables[Name]);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Writes the whole store to its file; a failure goes to App.OnSaveDbException.
		/// </summary>
		public static void SaveDb()
		{
			try
			{
				lock (m_Lock)
				{
					Directory.CreateDirectory(App.AppDataPath);
					Db.WriteXml(DbFileName);
				}
			}
			catch (Exception ex)
			{
				App.OnSaveDbException(ex);
			}
		}
		#endregion

		#region Settings
		private static DataRow SettingsRow
		{
			get { return Db.Tables["Settings"].Rows[0]; }
		}

		private static T GetSetting<T>(string Name)
		{
			lock (m_Lock)
			{
				object value = SettingsRow[Name];
				return value == DBNull.Value ? default(T) : (T)value;
			}
		}

		private static void SetSetting(string Name, object Value)
		{
			lock (m_Lock)
			{
				SettingsRow[Name] = Value ?? DBNull.Value;
			}
		}

		/// <summary>
		/// Address of the web service (App.WebServerAddress); it ends with a slash.
		/// </summary>
		public static string ServerHost
		{
			get { return GetSetting<string>("ServerHost"); }
		}

		public static string GuidLCF
		{
			get { return GetSetting<string>("GuidLCF"); }
		}

		public static bool IsUnavailableService
		{
			get { return m_bUnavailableService; }
		}

		public static string Email
		{
			get { return GetSetting<string>("Email"); }
			set { SetSetting("Email", value); }
		}

		/// <summary>
		/// Null when no password is cached.
		/// </summary>
		public static string PasswordCache
		{
			get
			{
				string sPassword = GetSetting<string>("PasswordCache");
				return string.IsNullOrEmpty(sPassword) ? null : sPassword;
			}
			set { SetSetting("PasswordCache", value); }
		}

		public static bool WannaGift
		{
			get { return GetSetting<bool>("WannaGift"); }
			set { SetSetting("WannaGift", value); }
		}

		public static bool ConcealMode
		{
			get { return GetSetting<bool>("ConcealMode"); }
			set { SetSetting("ConcealMode", value); }
		}

		public static bool GuideModeEnabled
		{
			get { return GetSetting<bool>("GuideMode"); }
			set { SetSetting("GuideMode", value); }
		}

		public static int GetVersion()
		{
			return GetSetting<int>("Version");
		}
		#endregion

		#region Updates
		public static UpdateInfo CurrentUpdate
		{
			get
			{
				lock (m_Lock)
				{
					return new UpdateInfo(GetSetting<int>("UpdateVersion"), GetSetting<bool>("UpdateCritical"),
						GetSetting<string>("UpdateLink") ?? string.Empty);
				}
			}
		}

		public static UpdateState UpdateState
		{
			get { return (UpdateState)GetSetting<int>("UpdateState"); }
		}

		public static void SetUpdateInfo(UpdateInfo Update, UpdateState State)
		{
			lock (m_Lock)
			{
				SetSetting("UpdateVersion", Update.Version);
				SetSetting("UpdateCritical", Update.IsCritical);
				SetSetting("UpdateLink", Update.DownloadLink);
				SetSetting("UpdateState", (int)State);
			}
		}
		#endregion

		#region Registration
		public static bool IsAppRegistered()
		{
			return GetSetting<bool>("Registered");
		}

		public static void Register()
		{
			SetSetting("Registered", true);
			SaveDb();
		}
		#endregion

		#region Filter state
		private static DataRow FilterStateRow
		{
			get { return Db.Tables["FilterState"].Rows[0]; }
		}

		public static bool IsFilterActive()
		{
			lock (m_Lock)
			{
				ReloadTable("FilterState");
				return (bool)FilterStateRow["Active"];
			}
		}

		public static void RunFilter()
		{
			lock (m_Lock)
			{
				FilterStateRow["Active"] = true;
				FilterStateRow["StopVariant"] = (int)StopFilterVariant.None;
				FilterStateRow["ResumeTime"] = DBNull.Value;
			}
			SaveDb();
		}

		/// <summary>
		/// Stops the filter: until restart (Shutdown), for 30 minutes, for an hour, or with no
		/// variant (None) until it is run again.
		/// </summary>
		public static void StopFilter(StopFilterVariant Variant)
		{
			lock (m_Lock)
			{
				FilterStateRow["Active"] = false;
				FilterStateRow["StopVariant"] = (int)Variant;
				if (Variant == StopFilterVariant.M30 || Variant == StopFilterVariant.H1)
				{
					FilterStateRow["ResumeTime"] = DateTime.Now.AddMinutes(Variant == StopFilterVariant.M30 ? 30 : 60);
				}
				else
				{
					FilterStateRow["ResumeTime"] = DBNull.Value;
				}
			}
			SaveDb();
		}

		/// <summary>
		/// -1 when the filter is stopped until restart, the minutes left until it resumes, or 0.
		/// </summary>
		public static int GetStopFilterMinutes()
		{
			lock (m_Lock)
			{
				if ((int)FilterStateRow["StopVariant"] == (int)StopFilterVariant.Shutdown)
				{
					return -1;
				}
				if (FilterStateRow["ResumeTime"] == DBNull.Value)
				{
					return 0;
				}
				double dMinutes = ((DateTime)FilterStateRow["ResumeTime"] - DateTime.Now).TotalMinutes;
				return Math.Max(0, (int)Math.Ceiling(dMinutes));
			}
		}
		#endregion

		#region Servers
		/// <summary>
		/// True when the web server answers an HTTP request at all, even with an error status.
		/// </summary>
		public static bool IsOSFAvailable()
		{
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(App.WebServerAddress);
				request.Timeout = SERVER_TIMEOUT;
				request.GetResponse().Close();
				return true;
			}
			catch (WebException ex)
			{
				return ex.Response != null;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// True when the web server's host name resolves.
		/// </summary>
		public static bool IsDNSAvailable()
		{
			try
			{
				return Dns.GetHostAddresses(new Uri(App.WebServerAddress).Host).Length > 0;
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region Categories
		private static bool IsCategoryChecked(int Id)
		{
			lock (m_Lock)
			{
				return (bool)Db.Tables["Categories"].Select("Id = " + Id)[0]["Checked"];
			}
		}

		private static void SetCategoryStatus(int Id, bool Checked)
		{
			lock (m_Lock)
			{
				Db.Tables["Categories"].Select("Id = " + Id)[0]["Checked"] = Checked;
			}
		}

		public static bool IsDirtySexChecked() { return IsCategoryChecked(CATEGORY_DIRTY_SEX); }
		public static bool IsSocialChecked() { return IsCategoryChecked(CATEGORY_SOCIAL); }
		public static bool IsFileExchangeChecked() { return IsCategoryChecked(CATEGORY_FILE_EXCHANGE); }
		public static bool IsSwearChecked() { return IsCategoryChecked(CATEGORY_SWEAR); }
		public static bool IsAlbanianChecked() { return IsCategoryChecked(CATEGORY_ALBANIAN); }
		public static bool IsCasinoChecked() { return IsCategoryChecked(CATEGORY_CASINO); }
		public static bool IsGamesChecked() { return IsCategoryChecked(CATEGORY_GAMES); }

		public static void SetDirtySexStatus(bool Checked) { SetCategoryStatus(CATEGORY_DIRTY_SEX, Checked); }
		public static void SetSocialStatus(bool Checked) { SetCategoryStatus(CATEGORY_SOCIAL, Checked); }
		public static void SetFileExchangeStatus(bool Checked) { SetCategoryStatus(CATEGORY_FILE_EXCHANGE, Checked); }
		public static void SetSwearStatus(bool Checked) { SetCategoryStatus(CATEGORY_SWEAR, Checked); }
		public static void SetAlbanianStatus(bool Checked) { SetCategoryStatus(CATEGORY_ALBANIAN, Checked); }
		public static void SetCasinoStatus(bool Checked) { SetCategoryStatus(CATEGORY_CASINO, Checked); }
		public static void SetGamesStatus(bool Checked) { SetCategoryStatus(CATEGORY_GAMES, Checked); }

		/// <summary>
		/// Name of a category that a journal record or a queued resource refers to: one of the
		/// seven main categories or an item of the other categories.
		/// </summary>
		private static string GetCategoryName(int Id)
		{
			DataRow[] rows = Db.Tables["Categories"].Select("Id = " + Id);
			if (rows.Length == 0)
			{
				rows = Db.Tables["Items"].Select(string.Format("Id = {0} AND Section = '{1}'", Id, SECTION_CATEGORIES));
				return rows.Length == 0 ? string.Empty : (string)rows[0]["Title"];
			}
			return (string)rows[0]["Name"];
		}

		private static int[] ParseCategories(object Value)
		{
			List<int> ids = new List<int>();
			if (Value != DBNull.Value)
			{
				foreach (string sId in ((string)Value).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
				{
					ids.Add(int.Parse(sId.Trim()));
				}
			}
			return ids.ToArray();
		}
		#endregion

		#region Item trees
		/// <summary>
		/// Adds the items of a section under ParentId to Parent, each checked as stored, and their
		/// own items under them.
		/// </summary>
		private static void FillItems(SwitchItemInfo Parent, string Section, int ParentId)
		{
			lock (m_Lock)
			{
				foreach (DataRow row in Db.Tables["Items"].Select(string.Format("Section = '{0}' AND ParentId = {1}", Section, ParentId), "Id"))
				{
					SwitchItemInfo item = new SwitchItemInfo((int)row["Id"], (string)row["Title"],
						row["Description"] == DBNull.Value ? string.Empty : (string)row["Description"], Parent);
					item.Check((bool)row["Checked"]);
					Parent.Kids.Add(item);
					FillItems(item, Section, item.Id);
				}
			}
		}

		/// <summary>
		/// Stores IsChecked of every item below Root.
		/// </summary>
		private static void SaveItemsState(SwitchItemInfo Root, string Section)
		{
			lock (m_Lock)
			{
				foreach (SwitchItemInfo item in Root.Kids)
				{
					foreach (DataRow row in Db.Tables["Items"].Select(string.Format("Section = '{0}' AND Id = {1}", Section, item.Id)))
					{
						row["Checked"] = item.IsChecked;
					}
					SaveItemsState(item, Section);
				}
			}
		}

		public static void GetMessagingItems(SwitchItemInfo Root) { FillItems(Root, SECTION_MESSAGING, 0); }
		public static void GetFileTypeItems(SwitchItemInfo Root) { FillItems(Root, SECTION_FILE_TYPES, 0); }
		public static void GetCategories(SwitchItemInfo Root) { FillItems(Root, SECTION_CATEGORIES, 0); }

		public static void SaveMessagingItemsState(SwitchItemInfo Root) { SaveItemsState(Root, SECTION_MESSAGING); }
		public static void SaveFileTypeItemsState(SwitchItemInfo Root) { SaveItemsState(Root, SECTION_FILE_TYPES); }
		public static void SaveCategoryItemsState(SwitchItemInfo Root) { SaveItemsState(Root, SECTION_CATEGORIES); }
		#endregion

		#region Time table
		/// <summary>
		/// The periods when the filter works; days count from Sunday (0).
		/// </summary>
		public static List<TimeTablePeriodInfo> GetFilterWorkTime()
		{
			List<TimeTablePeriodInfo> periods = new List<TimeTablePeriodInfo>();
			lock (m_Lock)
			{
				foreach (DataRow row in Db.Tables["WorkTime"].Rows)
				{
					periods.Add(new TimeTablePeriodInfo((int)row["StartSecond"], (int)row["SecondsLength"], (DayOfWeek)(int)row["Day"]));
				}
			}
			return periods;
		}

		public static void SaveTimeTable(List<TimeTablePeriodInfo> Periods)
		{
			lock (m_Lock)
			{
				DataTable table = Db.Tables["WorkTime"];
				table.Clear();
				foreach (TimeTablePeriodInfo period in Periods)
				{
					table.Rows.Add((int)period.Day, period.StartSecond, period.SecondsLength);
				}
			}
		}
		#endregion

		#region Block page
		public static string GetBlockPageText()
		{
			return GetSetting<string>("BlockPageText") ?? string.Empty;
		}

		public static void SaveBlockPageText(string Text)
		{
			SetSetting("BlockPageText", Text);
			SaveDb();
		}
		#endregion

		#region Host lists
		private static void FillHostList(HostList List, bool Allowed)
		{
			lock (m_Lock)
			{
				foreach (DataRow row in Db.Tables["Hosts"].Select("Allowed = " + Allowed))
				{
					List.AllHosts.Add((string)row["Host"]);
				}
			}
		}

		private static void AddHost(string Host, bool Allowed)
		{
			lock (m_Lock)
			{
				if (FindHost(Host, Allowed).Length == 0)
				{
					Db.Tables["Hosts"].Rows.Add(Host, Allowed);
				}
			}
			SaveDb();
		}

		private static void RemoveHost(string Host, bool Allowed)
		{
			lock (m_Lock)
			{
				foreach (DataRow row in FindHost(Host, Allowed))
				{
					row.Delete();
				}
				Db.Tables["Hosts"].AcceptChanges();
			}
			SaveDb();
		}

		private static DataRow[] FindHost(string Host, bool Allowed)
		{
			List<DataRow> rows = new List<DataRow>();
			foreach (DataRow row in Db.Tables["Hosts"].Rows)
			{
				if ((string)row["Host"] == Host && (bool)row["Allowed"] == Allowed)
				{
					rows.Add(row);
				}
			}
			return rows.ToArray();
		}

		/// <summary>
		/// Stores the list's hosts as the whole list of their kind.
		/// </summary>
		private static void CommitHostList(HostList List, bool Allowed)
		{
			lock (m_Lock)
			{
				foreach (DataRow row in Db.Tables["Hosts"].Select("Allowed = " + Allowed))
				{
					row.Delete();
				}
				foreach (string host in List.AllHosts)
				{
					Db.Tables["Hosts"].Rows.Add(host, Allowed);
				}
				Db.Tables["Hosts"].AcceptChanges();
			}
			SaveDb();
		}

		public static BlackHostList GetBlackList()
		{
			BlackHostList list = new BlackHostList();
			FillHostList(list, false);
			return list;
		}

		public static WhiteHostList GetWhiteList()
		{
			WhiteHostList list = new WhiteHostList();
			FillHostList(list, true);
			return list;
		}

		public static void AddBlackHost(string Host) { AddHost(Host, false); }
		public static void RemoveBlackHost(string Host) { RemoveHost(Host, false); }
		public static void AddWhiteHost(string Host) { AddHost(Host, true); }
		public static void RemoveWhiteHost(string Host) { RemoveHost(Host, true); }
		public static void CommitBlackList(BlackHostList List) { CommitHostList(List, false); }
		public static void CommitWhiteList(WhiteHostList List) { CommitHostList(List, true); }
		#endregion

		#region Journal
		/// <summary>
		/// Journal records requested from Begin to End (inclusive), read again from the file.
		/// DateTime.MinValue and MaxValue mean no bound.
		/// </summary>
		public static DataTable GetJournal(DateTime Begin, DateTime End)
		{
			DataTable result = new DataTable("Journal");
			result.Columns.Add("Id", typeof(int));
			result.Columns.Add("Host", typeof(string));
			result.Columns.Add("RequestTime", typeof(DateTime));
			result.Columns.Add("Accessed", typeof(bool));
			result.Columns.Add("Categorized", typeof(bool));
			result.Columns.Add("Categories", typeof(int[]));
			result.Columns.Add("CategoryNames", typeof(string));
			lock (m_Lock)
			{
				ReloadTable("Journal");
				foreach (DataRow row in Db.Tables["Journal"].Select(string.Empty, "Id"))
				{
					DateTime requestTime = (DateTime)row["RequestTime"];
					if (requestTime < Begin || (End != DateTime.MinValue && requestTime > End))
					{
						continue;
					}
					int[] categories = ParseCategories(row["Categories"]);
					List<string> names = new List<string>();
					foreach (int id in categories)
					{
						names.Add(GetCategoryName(id));
					}
					result.Rows.Add(row["Id"], row["Host"], requestTime, row["Accessed"], categories.Length > 0,
						categories, string.Join(", ", names.ToArray()));
				}
			}
			return result;
		}

		public static void ClearJournal()
		{
			lock (m_Lock)
			{
				Db.Tables["Journal"].Clear();
			}
			SaveDb();
		}
		#endregion

		#region Allow resource queue
		/// <summary>
		/// Takes the oldest blocked resource that waits for a parent's allow off the queue, with the
		/// categories it was blocked for; null when the queue is empty.
		/// </summary>
		public static string GetResourceToAllow(out List<CategoryInfo> Categories)
		{
			Categories = new List<CategoryInfo>();
			string sHost;
			lock (m_Lock)
			{
				ReloadTable("AllowQueue");
				DataRow[] rows = Db.Tables["AllowQueue"].Select(string.Empty, "Id");
				if (rows.Length == 0)
				{
					return null;
				}
				sHost = (string)rows[0]["Host"];
				foreach (int id in ParseCategories(rows[0]["Categories"]))
				{
					Categories.Add(new CategoryInfo(GetCategoryName(id)));
				}
				rows[0].Delete();
				Db.Tables["AllowQueue"].AcceptChanges();
			}
			SaveDb();
			return sHost;
		}
		#endregion
	}
}
