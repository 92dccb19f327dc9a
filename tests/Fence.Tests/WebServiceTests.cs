/*
 * Exercises db_web's account, licence, password and error-report calls. Some tests use Harness's
 * default server, and others use servers that answer every request with one fixed reply. Each test
 * calls Harness.Reset with the address to use before any db_web call. A FixedReply server stays
 * open only inside its using block, so every assert against it sits there.
 */
using System;
using System.Collections.Generic;
using Fence.Engine.db;
using Xunit;

namespace Fence.Tests
{
	/// <summary>
	/// db_web's calls through the web-service stand-in, and its rules for the replies.
	/// </summary>
	[Collection("Fence")]
	public class WebServiceTests
	{
		[Fact]
		public void RegistrationKeepsTheAccountAndRefusesTakenNamesButIssuesNoLicence()
		{
			Harness.Reset();
			string sEmail = Harness.NewEmail();
			// A fresh GUID in the nickname keeps repeated runs from hitting a taken name.
			string sNick = "n" + Guid.NewGuid().ToString("N");
			string sLicense;

			Assert.Equal(RegistrationResult.Done, db_web.RegisterUser(sNick, "Иван", "Петров", sEmail, "secret1", "Q?", "A", out sLicense));
			Assert.Null(sLicense);
			// The same e-mail with a new nickname is refused as UserExists, and the same nickname
			// with a new e-mail is refused as NickNameExists.
			Assert.Equal(RegistrationResult.UserExists, db_web.RegisterUser("other", "Иван", "Петров", sEmail, "secret1", "Q?", "A", out sLicense));
			Assert.Equal(RegistrationResult.NickNameExists, db_web.RegisterUser(sNick, "Иван", "Петров", Harness.NewEmail(), "secret1", "Q?", "A", out sLicense));
			// A registered account still has no licence to fetch, so GetLicense answers
			// WrongAccount and leaves the out value null.
			Assert.Equal(GetLicenseResult.WrongAccount, db_web.GetLicense(sEmail, "secret1", out sLicense));
			Assert.Null(sLicense);
		}

		[Fact]
		public void PasswordServicesCheckTheAccount()
		{
			Harness.Reset();
			string sEmail = Harness.NewEmail();
			string sLicense;
			// The result is not checked; the account only has to exist for the calls below.
			db_web.RegisterUser("n" + Guid.NewGuid().ToString("N"), "Иван", "Петров", sEmail, "secret1", "Q?", "Answer", out sLicense);

			Assert.Equal(AuthorizationResult.Done, db_web.Authorize(sEmail, "secret1"));
			Assert.Equal(AuthorizationResult.WrongAccount, db_web.Authorize(sEmail, "wrong1"));
			// The new password comes before the old one, so passing a wrong third argument gives
			// OldPasswordWrong and leaves the password unchanged.
			Assert.Equal(ChangePasswordResult.OldPasswordWrong, db_web.ChangePassword(sEmail, "secret2", "wrong1"));
			Assert.Equal(ChangePasswordResult.Done, db_web.ChangePassword(sEmail, "secret2", "secret1"));
			Assert.Equal(AuthorizationResult.Done, db_web.Authorize(sEmail, "secret2"));
			// An unknown e-mail and a wrong control answer are reported apart.
			Assert.Equal(RestorePasswordResult.WrongMail, db_web.RestorePassword(Harness.NewEmail(), "Q?", "Answer"));
			Assert.Equal(RestorePasswordResult.WrongControlQuestion, db_web.RestorePassword(sEmail, "Q?", "other"));
			Assert.Equal(RestorePasswordResult.Done, db_web.RestorePassword(sEmail, "Q?", "Answer"));
			// SetWannaGift checks the password changed above, answering with an
			// AuthorizationResult.
			Assert.Equal(AuthorizationResult.WrongAccount, db_web.SetWannaGift(sEmail, "wrong1", true));
			Assert.Equal(AuthorizationResult.Done, db_web.SetWannaGift(sEmail, "secret2", true));
			Assert.Equal(RequestResult.Done, db_web.SendErrorReport("guid", "error", "message", "comments"));
		}

		/// <summary>
		/// Each case maps one reply to a result: another version gives LegacyProtocolVersion,
		/// error="1" gives ServerError, a root other than data gives Error, and an empty reply or
		/// non-numeric version gives ServerNotRespond.
		/// </summary>
		[Theory]
		[InlineData("<data version=\"101\" error=\"0\" code=\"0\" />", AuthorizationResult.LegacyProtocolVersion)]
		[InlineData("<data version=\"100\" error=\"1\" code=\"1\" />", AuthorizationResult.ServerError)]
		[InlineData("<result version=\"100\" />", AuthorizationResult.Error)]
		[InlineData("", AuthorizationResult.ServerNotRespond)]
		[InlineData("<data version=\"new\" />", AuthorizationResult.ServerNotRespond)]
		[InlineData("<data version=\"100\" error=\"0\" />", AuthorizationResult.Done)]
		public void RepliesAreReadByTheirRules(string Reply, AuthorizationResult Expected)
		{
			string sAddress;
			using (Harness.FixedReply(Reply, out sAddress))
			{
				// Reset runs after FixedReply so db_web is pointed at the address that server
				// reports.
				Harness.Reset(sAddress);
				Assert.Equal(Expected, db_web.Authorize("a@example.org", "secret1"));
			}
		}

		[Fact]
		public void ErrorReportNamesItsInstallation()
		{
			string sAddress;
			List<string> requests = new List<string>();
			using (Harness.FixedReply("<data version=\"100\" error=\"0\" />", out sAddress, requests))
			{
				Harness.Reset(sAddress);
				Assert.Equal(RequestResult.Done, db_web.SendErrorReport("3f2a-11", "error", "message", "comments"));
				// Assert.Single requires exactly one request to have been captured, and that
				// request must carry the given installation id as its guid field.
				Assert.Contains("guid=3f2a-11", Assert.Single(requests));
			}
		}

		[Fact]
		public void NoServerMeansNoAnswer()
		{
			// The address uses a port from Harness.FreePort, where the test expects no server to
			// answer.
			Harness.Reset(string.Format("http://localhost:{0}/", Harness.FreePort()));
			string sLicense;
			Assert.Equal(GetLicenseResult.ServerNotRespond, db_web.GetLicense("a@example.org", "secret1", out sLicense));
		}
	}
}
