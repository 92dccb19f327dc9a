using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Fence.Engine;
using Fence.Engine.db;
using Fence.Engine.Modules;

namespace Fence.Tests
{
	/// <summary>
	/// Test helpers: a fresh start of the program's static state and store, the web-service
	/// stand-in, a server with fixed replies, and ways to drive forms on the test thread.
	/// </summary>
	internal static class Harness
	{
		private const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		private static readonly Type[] STATIC_TYPES = { typeof(App), typeof(AppData), typeof(db_filter), typeof(Updater) };
		private static Dictionary<FieldInfo, object> m_InitialStatics;
		private static string m_sStandIn;
		private static readonly List<Process> m_StandIns = new List<Process>();
		private static readonly List<System.Windows.Forms.Timer> m_Answerers = new List<System.Windows.Forms.Timer>();

		public static string StoreFile
		{
			get { return App.AppDataPath + "filter.xml"; }
		}

		#region Fresh start

		/// <summary>
		/// Closes every form, puts the statics back as they were at start and writes a new store
		/// (the first-run data) that points the program at ServerHost.
		/// </summary>
		public static void Reset(string ServerHost = null)
		{
			ForgetState();
			if (Directory.Exists(App.AppDataPath))
			{
				Directory.Delete(App.AppDataPath, true);
			}
			Directory.CreateDirectory(App.AppDataPath);
			string data = Encoding.UTF8.GetString(Properties.Resources.F_DB_FIRST_SCHEMA);
			File.WriteAllText(StoreFile, data.Replace("<ServerHost />", "<ServerHost>" + (ServerHost ?? StandIn) + "</ServerHost>"));
		}

		/// <summary>
		/// As a new start of the program on the same store: it is read again from its file.
		/// </summary>
		public static void ForgetState()
		{
			// Background workers report back through it, as under Application.Run.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			foreach (System.Windows.Forms.Timer timer in m_Answerers)
			{
				timer.Dispose();
			}
			m_Answerers.Clear();
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				// The fade-in timers outlive their forms otherwise: the program never disposes them.
				System.Windows.Forms.Timer fade = TryGet<System.Windows.Forms.Timer>(form, "tStart");
				if (fade != null)
				{
					fade.Stop();
				}
				form.Dispose();
			}
			if (m_InitialStatics == null)
			{
				m_InitialStatics = new Dictionary<FieldInfo, object>();
				foreach (FieldInfo field in STATIC_TYPES.SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)))
				{
					if (!field.IsInitOnly && !field.IsLiteral)
					{
						m_InitialStatics[field] = field.GetValue(null);
					}
				}
			}
			foreach (KeyValuePair<FieldInfo, object> field in m_InitialStatics)
			{
				field.Key.SetValue(null, field.Value);
			}
		}

		/// <summary>
		/// Registers the store to an account of the stand-in, as the Register form does.
		/// </summary>
		public static string RegisterAccount(string Password = "secret1")
		{
			string sEmail = NewEmail();
			string sLicense;
			db_web.RegisterUser("n" + Guid.NewGuid().ToString("N"), "Иван", "Петров", sEmail, Password, "Q", "A", out sLicense);
			AppData.Email = sEmail;
			db_filter.Register();
			return sEmail;
		}

		public static string NewEmail()
		{
			return Guid.NewGuid().ToString("N") + "@example.org";
		}

		/// <summary>
		/// Changes the store file as the filter service does.
		/// </summary>
		public static void AsService(Action<DataSet> Change)
		{
			DataSet ds = new DataSet();
			ds.ReadXmlSchema(new MemoryStream(Properties.Resources.F_DB_SCHEMA));
			ds.ReadXml(StoreFile, XmlReadMode.IgnoreSchema);
			Change(ds);
			ds.WriteXml(StoreFile);
		}

		#endregion

		#region Servers

		/// <summary>
		/// Address of the web-service stand-in, started once for the whole run.
		/// </summary>
		public static string StandIn
		{
			get
			{
				if (m_sStandIn == null)
				{
					m_sStandIn = StartStandIn();
				}
				return m_sStandIn;
			}
		}

		/// <summary>
		/// Starts GateKeeper.exe on a free port, with the extra arguments given, and waits for it.
		/// </summary>
		public static string StartStandIn(params string[] Arguments)
		{
			int nPort = FreePort();
			Process process = Process.Start(new ProcessStartInfo("mono",
				string.Join(" ", new[] { "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GateKeeper.exe") + "\"", nPort.ToString() }.Concat(Arguments.Select(a => "\"" + a + "\""))))
			{
				UseShellExecute = false,
				RedirectStandardOutput = true
			});
			m_StandIns.Add(process);
			process.StandardOutput.ReadLine();
			return string.Format("http://localhost:{0}/", nPort);
		}

		public static void StopStandIns()
		{
			foreach (Process process in m_StandIns)
			{
				process.Kill();
			}
		}

		public static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int nPort = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return nPort;
		}

		/// <summary>
		/// A server that answers every request with Reply, for as long as it is not disposed, and
		/// keeps the requested addresses in Requests when one is given.
		/// </summary>
		public static IDisposable FixedReply(string Reply, out string Address, List<string> Requests = null)
		{
			HttpListener listener = new HttpListener();
			Address = string.Format("http://localhost:{0}/", FreePort());
			listener.Prefixes.Add(Address);
			listener.Start();
			Thread thr = new Thread(delegate ()
			{
				try
				{
					while (true)
					{
						HttpListenerContext context = listener.GetContext();
						if (Requests != null)
						{
							lock (Requests)
							{
								Requests.Add(context.Request.RawUrl);
							}
						}
						byte[] body = Encoding.UTF8.GetBytes(Reply);
						context.Response.OutputStream.Write(body, 0, body.Length);
						context.Response.Close();
					}
				}
				catch
				{
				}
			});
			thr.IsBackground = true;
			thr.Start();
			return listener;
		}

		#endregion

		#region Forms

		public static T Get<T>(object Owner, string Name)
		{
			T value = TryGet<T>(Owner, Name);
			if (value == null)
			{
				throw new MissingFieldException(Owner.GetType().Name, Name);
			}
			return value;
		}

		private static T TryGet<T>(object Owner, string Name)
		{
			for (Type t = Owner.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(Name, ANY);
				if (field != null)
				{
					return (T)field.GetValue(Owner);
				}
			}
			return default(T);
		}

		public static object Call(object Owner, string Name, params object[] Arguments)
		{
			for (Type t = Owner as Type ?? Owner.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo method = t.GetMethods(ANY).FirstOrDefault(m => m.Name == Name && m.GetParameters().Length == Arguments.Length);
				if (method != null)
				{
					return method.Invoke(Owner is Type ? null : Owner, Arguments);
				}
			}
			throw new MissingMethodException(Owner.ToString(), Name);
		}

		/// <summary>
		/// A click as the user makes it: the control's own OnClick.
		/// </summary>
		public static void Click(Control Target)
		{
			Call(Target, "OnClick", EventArgs.Empty);
		}

		public static void Pump(int Milliseconds)
		{
			Stopwatch watch = Stopwatch.StartNew();
			do
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			while (watch.ElapsedMilliseconds < Milliseconds);
		}

		public static bool PumpUntil(Func<bool> Condition, int Timeout = 15000)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!Condition())
			{
				if (watch.ElapsedMilliseconds > Timeout)
				{
					return false;
				}
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return true;
		}

		/// <summary>
		/// Answers the modal dialogs of type T that the next steps open: each one is handed to
		/// Answer while its ShowDialog waits. Returns the list of those seen, filled as they come.
		/// </summary>
		public static List<T> Answer<T>(Action<T> Answer) where T : Form
		{
			List<T> seen = new List<T>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (T form in Application.OpenForms.OfType<T>().ToList())
				{
					if (form.Visible && form.Modal && !seen.Contains(form))
					{
						seen.Add(form);
						Answer(form);
					}
				}
			};
			timer.Start();
			m_Answerers.Add(timer);
			return seen;
		}

		/// <summary>
		/// Answers every MessageForm with Result and keeps the messages they showed.
		/// </summary>
		public static List<string> AnswerMessages(DialogResult Result = DialogResult.OK)
		{
			List<string> messages = new List<string>();
			Answer<Fence.Pages.MessageForm>(form =>
			{
				messages.Add(Get<string>(form, "m_sMessage"));
				form.DialogResult = Result;
			});
			return messages;
		}

		#endregion
	}

	/// <summary>
	/// The tests that start stand-ins share this collection, which stops them at the end.
	/// </summary>
	[Xunit.CollectionDefinition("Fence")]
	public class FenceCollection : Xunit.ICollectionFixture<StandInsStopper>
	{
	}

	public class StandInsStopper : IDisposable
	{
		public void Dispose()
		{
			Harness.StopStandIns();
		}
	}
}
