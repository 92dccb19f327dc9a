using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;
using Fence.Engine.db;
using Fence.Engine.Entities;

namespace Fence.Engine.Modules
{
	/// <summary>
	/// Asks the web server for the newest version of the program, downloads its installer and
	/// starts it. The work runs on worker threads, so the events come from them. Every state is kept
	/// with db_filter.SetUpdateInfo, so it can be shown again later.
	/// </summary>
	public static class Updater
	{
		/// <summary>
		/// Selects the update check on GateKeeper, as db_web's ids select its services.
		/// </summary>
		private const string WEB_SERVICE_UPDATE_ID = "5c0e7a31-2f4d-4b6e-9a18-000061d3b7e2";
		private const string DEFAULT_INSTALLER_NAME = "update.exe";
		private const int BUFFER_SIZE = 65536;

		#region Fields
		private static bool m_bInitialized = false;
		private static volatile bool m_bCancelled = false;
		#endregion

		#region Events
		public static event UpdateStateChangedEventHandler OnStateChanged;
		public static event UpdateStateChangedEventHandler OnProgressChanged;
		public static event EventHandler UpdatesNotFound;
		#endregion

		public static bool Initialized
		{
			get { return m_bInitialized; }
		}

		/// <summary>
		/// Folder the installers are downloaded to.
		/// </summary>
		private static string DownloadPath
		{
			get { return App.AppDataPath + @"Updates\"; }
		}

		public static void Init()
		{
			m_bInitialized = true;
		}

		/// <summary>
		/// Looks for a version newer than the program's own: one found goes to Confirmation. When
		/// the user asked, no newer version raises UpdatesNotFound and a failed check goes to Error.
		/// </summary>
		public static void CheckForUpdates(bool UserAsked)
		{
			StartThread(delegate
			{
				UpdateInfo update;
				try
				{
					update = GetNewestUpdate();
				}
				catch
				{
					if (UserAsked)
					{
						SetState(UpdateInfo.Empty, UpdateState.Error);
					}
					return;
				}
				if (update.Version > db_filter.GetVersion())
				{
					SetState(update, UpdateState.Confirmation);
				}
				else if (UserAsked && UpdatesNotFound != null)
				{
					UpdatesNotFound(null, EventArgs.Empty);
				}
			});
		}

		/// <summary>
		/// Downloads the update's installer, raising OnProgressChanged as it comes, and ends in
		/// Downloaded or DownloadError.
		/// </summary>
		public static void DownloadUpdate(UpdateInfo Update)
		{
			m_bCancelled = false;
			StartThread(delegate
			{
				SetState(Update, UpdateState.Downloading);
				string sFile;
				try
				{
					sFile = InstallerFile(Update);
					Directory.CreateDirectory(DownloadPath);
					using (WebResponse response = WebRequest.Create(Update.DownloadLink).GetResponse())
					using (Stream source = response.GetResponseStream())
					using (FileStream target = File.Create(sFile))
					{
						int nFileSize = (int)Math.Max(0, response.ContentLength);
						int nDownloaded = 0;
						byte[] buffer = new byte[BUFFER_SIZE];
						int nRead;
						while (!m_bCancelled && (nRead = source.Read(buffer, 0, buffer.Length)) > 0)
						{
							target.Write(buffer, 0, nRead);
							nDownloaded += nRead;
							if (OnProgressChanged != null)
							{
								OnProgressChanged(null, new UpdateStateEventArgs(Update, UpdateState.Downloading, nDownloaded, nFileSize));
							}
						}
					}
				}
				catch
				{
					if (!m_bCancelled)
					{
						SetState(Update, UpdateState.DownloadError);
					}
					return;
				}
				if (m_bCancelled)
				{
					File.Delete(sFile);
				}
				else
				{
					SetState(Update, UpdateState.Downloaded);
				}
			});
		}

		/// <summary>
		/// Starts the downloaded installer; the update is then no longer pending.
		/// </summary>
		public static void RunUpdate(UpdateInfo Update)
		{
			try
			{
				Process.Start(InstallerFile(Update));
				db_filter.SetUpdateInfo(UpdateInfo.Empty, UpdateState.Cancelled);
			}
			catch
			{
				SetState(Update, UpdateState.Error);
			}
		}

		/// <summary>
		/// Drops the current update, stopping its download if one runs.
		/// </summary>
		public static void CancelCurrentUpdate()
		{
			m_bCancelled = true;
			SetState(db_filter.CurrentUpdate, UpdateState.Cancelled);
		}

		#region Helper methods
		private static void StartThread(ThreadStart Work)
		{
			Thread thr = new Thread(Work);
			thr.IsBackground = true;
			thr.Start();
		}

		private static void SetState(UpdateInfo Update, UpdateState State)
		{
			db_filter.SetUpdateInfo(Update, State);
			if (OnStateChanged != null)
			{
				OnStateChanged(null, new UpdateStateEventArgs(Update, State, 0, 0));
			}
		}

		private static string InstallerFile(UpdateInfo Update)
		{
			string sName = Path.GetFileName(new Uri(Update.DownloadLink).LocalPath);
			return DownloadPath + (string.IsNullOrEmpty(sName) ? DEFAULT_INSTALLER_NAME : sName);
		}

		/// <summary>
		/// Reads the newest update from a reply like db_web's: a lone data element whose build,
		/// critical and link attributes describe it. Throws when the reply is not that.
		/// </summary>
		private static UpdateInfo GetNewestUpdate()
		{
			string sReply = new WebClient().DownloadString(string.Format("{0}Services/GateKeeper.ashx?id={1}&version={2}",
				App.WebServerAddress, WEB_SERVICE_UPDATE_ID, db_filter.GetVersion()));
			using (XmlReader xmlr = XmlReader.Create(new StringReader(sReply)))
			{
				while (xmlr.Read())
				{
					if (xmlr.NodeType == XmlNodeType.Element)
					{
						if (xmlr.Name != "data" || Convert.ToInt32(xmlr.GetAttribute("version")) > db_web.PROTOCOL_VERSION
							|| xmlr.GetAttribute("error") == "1")
						{
							throw new InvalidDataException(sReply);
						}
						return new UpdateInfo(Convert.ToInt32(xmlr.GetAttribute("build")), xmlr.GetAttribute("critical") == "1",
							xmlr.GetAttribute("link") ?? string.Empty);
					}
				}
			}
			throw new InvalidDataException(sReply);
		}
		#endregion
	}
}
