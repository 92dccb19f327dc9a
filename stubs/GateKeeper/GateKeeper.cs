// Stand-in for the maker's web service that Fence's db_web and Updater call
// (Services/GateKeeper.ashx): the sign-in and licence server can't be had here. A small HTTP server
// on 127.0.0.1 that keeps accounts in memory and answers each service with the lone
// <data version="100" .../> element that db_web reads. It issues no licence: the licence service
// always refuses. With an update given on the command line it offers that update and serves its file.
//
//   mono GateKeeper.exe <port> [<update build> <update file> [critical]]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security;
using System.Text;

namespace GateKeeper
{
	internal class Account
	{
		public string Nick, Name, LastName, Password, Question, Answer;
		public bool WannaGift;
	}

	internal static class Program
	{
		private const string PROTOCOL_VERSION = "100";
		private const string GET_LICENSE = "248650c9-441b-4be8-bf7f-000042cdc5f4";
		private const string REGISTRATION = "e8e81155-dabd-4346-b88c-000023f6d21a";
		private const string RESTORE_PASSWORD = "a7626833-ae1c-4643-a662-199bc8a3487e";
		private const string CHANGE_PASSWORD = "15e194eb-7063-40b7-b3b1-fdff8bf9c43c";
		private const string AUTHORIZE = "52d0847a-286e-4841-9b0a-81772031f5f7";
		private const string WANNA_GIFT = "b1cf10fa-5750-4c23-b3be-ab69e15b7000";
		private const string ERROR_REPORT = "820dc394-af66-4647-910b-73b71a802f63";
		private const string UPDATE = "5c0e7a31-2f4d-4b6e-9a18-000061d3b7e2";

		private static readonly Dictionary<string, Account> m_Accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
		private static int m_nUpdateBuild;
		private static string m_sUpdateFile;
		private static bool m_bUpdateCritical;

		private static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: GateKeeper.exe <port> [<update build> <update file> [critical]]");
				return 2;
			}
			if (args.Length >= 3)
			{
				m_nUpdateBuild = int.Parse(args[1]);
				m_sUpdateFile = Path.GetFullPath(args[2]);
				m_bUpdateCritical = args.Length >= 4 && args[3] == "critical";
			}
			HttpListener listener = new HttpListener();
			// Both names of this machine's loopback address, so the store's ServerHost may use either.
			listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", args[0]));
			listener.Prefixes.Add(string.Format("http://localhost:{0}/", args[0]));
			listener.Start();
			Console.WriteLine("GateKeeper listens on http://127.0.0.1:{0}/", args[0]);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					Answer(context);
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine(ex);
				}
				finally
				{
					context.Response.Close();
				}
			}
		}

		private static void Answer(HttpListenerContext Context)
		{
			string path = Context.Request.Url.AbsolutePath;
			if (m_sUpdateFile != null && path == "/Files/" + Path.GetFileName(m_sUpdateFile))
			{
				byte[] file = File.ReadAllBytes(m_sUpdateFile);
				Context.Response.ContentType = "application/octet-stream";
				Context.Response.ContentLength64 = file.Length;
				Context.Response.OutputStream.Write(file, 0, file.Length);
				return;
			}
			if (!path.EndsWith("/Services/GateKeeper.ashx", StringComparison.OrdinalIgnoreCase))
			{
				Context.Response.StatusCode = 404;
				return;
			}
			NameValueCollection query = Context.Request.QueryString;
			string reply;
			lock (m_Accounts)
			{
				reply = Serve((query["id"] ?? string.Empty).ToLowerInvariant(), query, Context.Request.Url.Authority);
			}
			byte[] body = Encoding.UTF8.GetBytes(reply);
			Context.Response.ContentType = "text/xml; charset=utf-8";
			Context.Response.ContentLength64 = body.Length;
			Context.Response.OutputStream.Write(body, 0, body.Length);
		}

		/// <summary>
		/// The reply to one service call: code 0 for success, the service's own codes otherwise.
		/// </summary>
		private static string Serve(string Id, NameValueCollection Query, string Authority)
		{
			Account account;
			switch (Id)
			{
				case REGISTRATION:
					if (m_Accounts.ContainsKey(Query["email"] ?? string.Empty))
					{
						return Data(1);
					}
					foreach (Account other in m_Accounts.Values)
					{
						if (string.Equals(other.Nick, Query["nick"], StringComparison.OrdinalIgnoreCase))
						{
							return Data(2);
						}
					}
					m_Accounts[Query["email"] ?? string.Empty] = new Account
					{
						Nick = Query["nick"], Name = Query["name"], LastName = Query["lname"], Password = Query["pwd"],
						Question = Query["q"], Answer = Query["a"]
					};
					return Data(0);
				case AUTHORIZE:
					return Data(Find(Query["email"], Query["ph"], out account) ? 0 : 1);
				case CHANGE_PASSWORD:
					if (!Find(Query["email"], Query["op"], out account))
					{
						return Data(1);
					}
					account.Password = Query["np"];
					return Data(0);
				case RESTORE_PASSWORD:
					if (!m_Accounts.TryGetValue(Query["email"] ?? string.Empty, out account))
					{
						return Data(1);
					}
					return Data(account.Question == Query["q"] && string.Equals(account.Answer, Query["a"], StringComparison.OrdinalIgnoreCase) ? 0 : 2);
				case WANNA_GIFT:
					if (!Find(Query["email"], Query["pwd"], out account))
					{
						return Data(1);
					}
					account.WannaGift = Query["wanna"] == "true";
					return Data(0);
				case ERROR_REPORT:
					Console.WriteLine("Error report {3}: {0}\n{1}\n{2}", Query["error"], Query["message"], Query["comments"], Query["guid"]);
					return Data(0);
				case GET_LICENSE:
					// The licence server: it always refuses.
					return Data(1);
				case UPDATE:
					return string.Format("<data version=\"{0}\" error=\"0\" build=\"{1}\" critical=\"{2}\" link=\"{3}\" />",
						PROTOCOL_VERSION, m_nUpdateBuild, m_bUpdateCritical ? 1 : 0,
						m_sUpdateFile == null ? string.Empty : SecurityElement.Escape("http://" + Authority + "/Files/" + Path.GetFileName(m_sUpdateFile)));
				default:
					return string.Format("<data version=\"{0}\" error=\"1\" />", PROTOCOL_VERSION);
			}
		}

		private static bool Find(string Email, string Password, out Account Found)
		{
			return m_Accounts.TryGetValue(Email ?? string.Empty, out Found) && Found.Password == Password;
		}

		private static string Data(int Code)
		{
			return string.Format("<data version=\"{0}\" error=\"0\" code=\"{1}\" />", PROTOCOL_VERSION, Code);
		}
	}
}
