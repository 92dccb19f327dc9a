/*
 * Holds process-wide state and lifecycle actions for the UI. Startup passes the command line to
 * Init, which must run before IsCommandLineArgumentExists, and assigns the MainForm and
 * RegisterForm fields that the other methods use. Exit and the unavailable-service handler close
 * the main form and end the message loop, then kill the process, which also stops any worker
 * threads still running. Block persists pending settings through AppData and hides every window.
 * Path properties build folder strings with a trailing backslash, so file names can be appended
 * directly.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using Fence.Properties;
using Fence.Engine.Entities;
using Fence.Engine.db;
using Fence.Pages;

namespace Fence.Engine
{
	public static class App
	{
		/// <summary>
		/// Used only when the filter database reports no server host, whether null or empty.
		/// </summary>
		private const string DEFAULT_WEB_SERVER_ADDRESS = @"http://localhost/";
		#region Consts
		public const string HELP_FILENAME = "help.chm";
		public const string CMD_ARG_REGISTER = "-register";
		public const string CMD_ARG_OPEN_UI = "-open";
		public const string CMD_ARG_CLOSE_UI = "-quit";
		public const string CMD_ARG_REMOVE = "-remove";
		#endregion

		#region Private fields
		/// <summary>
		/// Stays null until Init runs; IsCommandLineArgumentExists iterates it without a null
		/// check.
		/// </summary>
		static string[] m_CmdArgs;
		#endregion

		#region Public fields
		/// <summary>
		/// Main application form
		/// </summary>
		public static Main MainForm;
		/// <summary>
		/// Registration form
		/// </summary>
		public static Register RegisterForm;
		#endregion

		#region Public properties
		/// <summary>
		/// Gets arguments, specified in command line
		/// </summary>
		public static string[] CommandLineArguments
		{
			get
			{
				return m_CmdArgs;
			}
		}
		/// <summary>
		/// Gets server web address
		/// </summary>
		public static string WebServerAddress
		{
			get
			{
				if (!string.IsNullOrEmpty(db_filter.ServerHost))
				{
					return db_filter.ServerHost;
				}
				return DEFAULT_WEB_SERVER_ADDRESS;
			}
		}
		/// <summary>
		/// Gets application run folder
		/// </summary>
		public static string AppPath
		{
			get
			{
				string sFullPath = Assembly.GetExecutingAssembly().Location;
				// Example: an assembly located at C:\Prog\Fence.exe yields C:\Prog\ with the
				// separator kept.
				return Path.GetDirectoryName(sFullPath) + @"\";
			}
		}
		public static string AppDataPath
		{
			get
			{
				// The DB folder sits directly under the executable's folder, so it moves with the
				// install location.
				return AppPath + @"DB\";
			}
		}
		/// <summary>
		/// Gets local program data folder
		/// </summary>
		public static string CommonAppDataPath
		{
			get
			{
				return System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\";
			}
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Initializes data. Needed for application to work.
		/// </summary>
		public static void Init(string[] CmdArgs)
		{
			m_CmdArgs = CmdArgs;
		}
		/// <summary>
		/// Performs closing application
		/// </summary>
		public static void Exit()
		{
			if (MainForm != null)
			{
				// Closing the main form first gives it a chance to finish its own shutdown before
				// the loop ends.
				MainForm.CloseForm();
			}
			Application.Exit();
			// Killing the process after Application.Exit ends threads that keep running, such as
			// the endless event watchers started by AppData.Init.
			Process.GetCurrentProcess().Kill();
		}
		/// <summary>
		/// Saves changes and hides the application windows
		/// </summary>
		public static void Block()
		{
			// Changes are persisted before hiding so nothing pending is lost while the windows are
			// gone. MainForm must already be assigned, since SelectTab is called on it without a
			// null check.
			AppData.SaveChanges();
			Hide();
			MainForm.SelectTab(0);
			// An unregistered copy is registered with the filter database each time the UI is
			// blocked.
			if (!db_filter.IsAppRegistered())
			{
				db_filter.Register();
			}
			GC.Collect();
		}
		public static bool IsCommandLineArgumentExists(string Argument)
		{
			foreach (string sArg in m_CmdArgs)
			{
				// Comparison ignores case, so "-OPEN" matches CMD_ARG_OPEN_UI.
				if (sArg.Equals(Argument, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}
		public static void Hide()
		{
			// Hides forms but does not close them, so they can be shown again later.
			for (int nIndex = 0; nIndex < Application.OpenForms.Count; nIndex++)
			{
				Application.OpenForms[nIndex].Hide();
			}
		}
		/// <summary>
		/// Ends the program: the error text is built from a resource format filled with the
		/// exception message, and the process is killed once the box is dismissed.
		/// </summary>
		public static void OnUnavailableServiceExceptionRaised(Exception Ex)
		{
			if (MainForm != null)
			{
				MainForm.CloseForm();
			}
			MessageForm.Show(string.Format(Properties.Resources.S200404, Ex.Message), 
				Properties.Resources.S200004, MessageFormIcon.Error, MessageFormButtons.OK);
			Application.Exit();
			Process.GetCurrentProcess().Kill();
		}
		/// <summary>
		/// Only reports the failure; the application keeps running.
		/// </summary>
		public static void OnSaveDbException(Exception Ex)
		{
			MessageForm.Show(Properties.Resources.S200406, Properties.Resources.S200004, 
				MessageFormIcon.Error, MessageFormButtons.OK);
		}
		#endregion
	}
}
