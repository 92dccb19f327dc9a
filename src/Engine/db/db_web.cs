/*
 * Calls the GateKeeper HTTP service. Each public method builds a GET URL on App.WebServerAddress
 * from one service-id constant plus URL-encoded arguments, downloads the XML reply and maps it to
 * a result enum. The reply is scanned element by element, and only elements named data are
 * accepted. For each one the version attribute is checked against PROTOCOL_VERSION, then
 * error="1", then, for most methods, the code attribute. Any exception becomes ServerNotRespond.
 * The methods share no state, so they can be called in any order. GetLicense and RegisterUser also
 * hand back a license string through an out parameter.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Fence.Controls;
using System.Net;
using System.Xml;
using System.IO;
using System.Web;

namespace Fence.Engine.db
{
    public static class db_web
    {
        // Данный номер версии используется для синхронизации версий протоколов при доступе на GateKeeper
        public const int PROTOCOL_VERSION = 100;

        #region GateKeeper Services

        /// <summary>
        /// Each service id is sent as the id query parameter and selects the GateKeeper operation;
        /// each public method sends exactly one of them, inserted into the URL without encoding.
        /// </summary>
        private const string WEB_SERVICE_GET_LICENSE_ID = "248650c9-441b-4be8-bf7f-000042cdc5f4";

        private const string WEB_SERVICE_REGISTRATION_ID = "e8e81155-dabd-4346-b88c-000023f6d21a";

        private const string WEB_SERVICE_RESTORE_PASSWORD_ID = "a7626833-ae1c-4643-a662-199bc8a3487e";

        private const string WEB_SERVICE_CHANGE_PASSWORD_ID = "15e194eb-7063-40b7-b3b1-fdff8bf9c43c";

        private const string WEB_SERVICE_AUTHORIZE_ID = "52d0847a-286e-4841-9b0a-81772031f5f7";

        private const string WEB_SERVICE_WANNA_GIFT_ID = "b1cf10fa-5750-4c23-b3be-ab69e15b7000";

        private const string WEB_SERVICE_ERROR_REPORT_ID = "820DC394-AF66-4647-910B-73B71A802F63";

        #endregion

        #region Get License
        /// <summary>
        /// Получить лицензию
        /// </summary>
        /// <param name="Email">Email-адрес (логин)</param>
        /// <param name="Password">Пароль</param>
        /// <param name="License">Лицензия (файл)</param>
        public static GetLicenseResult GetLicense(string Email, string Password, out string License)
        {
            // An out parameter must be assigned on every path, including the catch; License stays
            // null unless a data element with code 0 is read.
            License = null;
            WebClient c = new WebClient();
            try
            {
                // Email and password are URL-encoded, so characters such as &, = or + inside them
                // stay within their own query values.
                string reponse = c.DownloadString(string.Format("{0}Services/GateKeeper.ashx?id={1}&email={2}&pwd={3}",
                    App.WebServerAddress,
                    WEB_SERVICE_GET_LICENSE_ID,
                    HttpUtility.UrlEncode(Email),
                    HttpUtility.UrlEncode(Password)));

                StringReader sr = new StringReader(reponse);
                XmlReader xmlr = XmlReader.Create(sr);
                bool IsDataExist = false;
                // Only element nodes are examined; the NodeType test skips the XML declaration,
                // whitespace and text.
                while (xmlr.Read())
                {
                    if (xmlr.NodeType == XmlNodeType.Element)
                    {
                        // Any element not named data, at any depth, ends parsing with Error, so a
                        // wrapper root or a child element around or inside data makes the whole
                        // reply fail.
                        if (xmlr.Name == "data")
                        {
                            // A version above 100 means the reply uses a newer protocol than this
                            // client; a missing version attribute converts to 0 and passes, while
                            // a non-numeric one throws and ends in the catch.
                            if (Convert.ToInt32(xmlr.GetAttribute("version")) > PROTOCOL_VERSION)
                                return GetLicenseResult.LegacyProtocolVersion;
                            // Set only for a data element that passed the version check; if none
                            // is read, the method returns Error after the loop.
                            IsDataExist = true;
                            // Checked before code, so error="1" wins over any code value on the
                            // same element.
                            if (xmlr.GetAttribute("error") == "1")
                                return GetLicenseResult.ServerError;
                            // Code 0 stores the license and keeps reading, and code 1 returns
                            // WrongAccount. Any other or missing code is ignored, so a lone data
                            // element with an unknown code ends in Done with License null.
                            switch (xmlr.GetAttribute("code"))
                            {
                                case "0":
                                    License = xmlr.GetAttribute("license");
                                    break;
                                case "1":
                                    return GetLicenseResult.WrongAccount;
                            }
                        }
                        else
                            return GetLicenseResult.Error;
                    }
                }
                sr.Close();
                // Example: a reply of <data version="100" code="0" license="L"/> passes every
                // check and returns Done with License "L".
                if (!IsDataExist)
                    return GetLicenseResult.Error;
                else
                    return GetLicenseResult.Done;
            }
            catch
            {
                // The bare catch turns network failures, XML parse errors and FormatException from
                // a bad version alike into ServerNotRespond.
                return GetLicenseResult.ServerNotRespond;
            }
        }
        #endregion

        #region Registration
        /// <summary>
        /// Зарегистрировать пользователя (новая лицензия)
        /// </summary>
        /// <param name="Nick">Псевдоним пользователя</param>
        /// <param name="LastName">Фамилия пользователя</param>
        /// <param name="Name">Имя пользователя</param>
        /// <param name="Email">Email-адрес</param>
        /// <param name="Password">Пароль</param>
        /// <param name="Question">Контрольный вопрос</param>
        /// <param name="Answer">Ответ</param>
        /// <param name="License">Лицензия (файл)</param>
        public static RegistrationResult RegisterUser(string Nick, string Name, string LastName, string Email, string Password, string Question, string Answer, out string License)
        {
            // Same out-parameter rule as in GetLicense: null unless a code 0 data element supplies
            // the license.
            License = null;
            WebClient c = new WebClient();
            try
            {
                // The values go to the keys nick, name, lname, email, pwd, q and a in that order;
                // the keys alone tell the server which value is which, whatever the order of the
                // method's arguments.
                string reponse = c.DownloadString(string.Format("{0}Services/GateKeeper.ashx?id={1}&nick={2}&name={3}&lname={4}&email={5}&pwd={6}&q={7}&a={8}",
                    App.WebServerAddress,
                    WEB_SERVICE_REGISTRATION_ID,
                    HttpUtility.UrlEncode(Nick),
                    HttpUtility.UrlEncode(Name),
                    HttpUtility.UrlEncode(LastName),
                    HttpUtility.UrlEncode(Email),
                    HttpUtility.UrlEncode(Password),
                    HttpUtility.UrlEncode(Question),
                    HttpUtility.UrlEncode(Answer)));

                StringReader sr = new StringReader(reponse);
                XmlReader xmlr = XmlReader.Create(sr);
                bool IsDataExist = false;
                while (xmlr.Read())
                {
                    if (xmlr.NodeType == XmlNodeType.Element)
                    {
                        if (xmlr.Name == "data")
                        {
                            if (Convert.ToInt32(xmlr.GetAttribute("version")) > PROTOCOL_VERSION)
                                return RegistrationResult.LegacyProtocolVersion;
                            IsDataExist = true;
                            if (xmlr.GetAttribute("error") == "1")
                                return RegistrationResult.ServerError;
                            // Code 0 stores the license and continues, 1 returns UserExists and 2
                            // returns NickNameExists; any other code falls through to Done with
                            // License null.
                            switch (xmlr.GetAttribute("code"))
                            {
                                case "0":
                                    License = xmlr.GetAttribute("license");
                                    break;
                                case "1":
                                    return RegistrationResult.UserExists;
                                case "2":
                                    return RegistrationResult.NickNameExists;
                            }
                        }
                        else
                            return RegistrationResult.Error;
                    }
                }
                sr.Close();
                if (!IsDataExist)
                    return RegistrationResult.Error;
                else
                    return RegistrationResult.Done;
            }
            catch
            {
                return RegistrationResult.ServerNotRespond;
            }
        }
        #endregion

        #region Restore Password
        /// <summary>
        /// Восстановить пароль пользователя
        /// </summary>
        /// <param name="Email">Email-адрес</param>
        /// <param name="Question">Контрольный вопрос</param>
        /// <param name="Answer">Ответ</param>
        public static RestorePasswordResult RestorePassword(string Email, string Question, string Answer)
        {
            // No out parameter: the outcome is carried only by the returned enum.
            WebClient c = new WebClient();
            try
            {
                string reponse = c.DownloadString(string.Format("{0}Services/GateKeeper.ashx?id={1}&email={2}&q={3}&a={4}",
                    App.WebServerAddress,
                    WEB_SERVICE_RESTORE_PASSWORD_ID,
                    HttpUtility.UrlEncode(Email),
                    HttpUtility.UrlEncode(Question),
                    HttpUtility.UrlEncode(Answer)));

                StringReader sr = new StringReader(reponse);
                XmlReader xmlr = XmlReader.Create(sr);
                bool IsDataExist = false;
                while (xmlr.Read())
                {
                    if (xmlr.NodeType == XmlNodeType.Element)
                    {
                        if (xmlr.Name == "data")
                        {
                            if (Convert.ToInt32(xmlr.GetAttribute("version")) > PROTOCOL_VERSION)
                                return RestorePasswordResult.LegacyProtocolVersion;
                            IsDataExist = true;
                            if (xmlr.GetAttribute("error") == "1")
                                return RestorePasswordResult.ServerError;
                            // There is no success code to match: any code other than 1 or 2,
                            // including a missing one, leaves the reply counted as Done.
                            switch (xmlr.GetAttribute("code"))
                            {
                                case "1":
                                    return RestorePasswordResult.WrongMail;
                                case "2":
                                    return RestorePasswordResult.WrongControlQuestion;
                            }
                        }
                        else
                            return RestorePasswordResult.Error;
                    }
                }
                sr.Close();
                if (!IsDataExist)
                    return RestorePasswordResult.Error;
                else
                    return RestorePasswordResult.Done;
            }
            catch
            {
                return RestorePasswordResult.ServerNotRespond;
            }
        }
        #endregion

        #region Change Password
        /// <summary>
        /// Изменить пароль пользователя
        /// </summary>
        /// <param name="Email">Email-адрес</param>
        /// <param name="NewPassword">Новый пароль</param>
        /// <param name="OldPassword">Старый пароль</param>
        public static ChangePasswordResult ChangePassword(string Email, string NewPassword, string OldPassword)
        {
            WebClient c = new WebClient();
            try
            {
                // The old password is sent under op and the new one under np, the reverse of their
                // order in the signature.
                string reponse = c.DownloadString(string.Format("{0}Services/GateKeeper.ashx?id={1}&email={2}&op={3}&np={4}",
                    App.WebServerAddress,
                    WEB_SERVICE_CHANGE_PASSWORD_ID,
                    HttpUtility.UrlEncode(Email),
                    HttpUtility.UrlEncode(OldPassword),
                    HttpUtility.UrlEncode(NewPassword)));

                StringReader sr = new StringReader(reponse);
                XmlReader xmlr = XmlReader.Create(sr);
                bool IsDataExist = false;
                while (xmlr.Read())
                {
                    if (xmlr.NodeType == XmlNodeType.Element)
                    {
                        if (xmlr.Name == "data")
                        {
                            if (Convert.ToInt32(xmlr.GetAttribute("version")) > PROTOCOL_VERSION)
                                return ChangePasswordResult.LegacyProtocolVersion;
                            IsDataExist = true;
                            if (xmlr.GetAttribute("error") == "1")
                                return ChangePasswordResult.ServerError;
                            // Only code 1 is a failure; any other code after a compatible data
                            // element ends in Done.
                            switch (xmlr.GetAttribute("code"))
                            {
                                case "1":
                                    return ChangePasswordResult.OldPasswordWrong;
                            }
                        }
                        else
                            return ChangePasswordResult.Error;
                    }
                }
                sr.Close();
                if (!IsDataExist)
                    return ChangePasswordResult.Error;
                else
                    return ChangePasswordResult.Done;
            }
            catch
            {
                return ChangePasswordResult.ServerNotRespond;
            }
        }
        #endregion

        #region Authorize
        /// <summary>
        /// Авторизовать пользователя
        /// </summary>
        /// <param name="Email">Email-алрес</param>
        /// <param name="Password">Пароль</param>
        public static AuthorizationResult Authorize(string Email, string Password)
        {
            WebClient c = new WebClient();
            try
            {
                // The password goes under the key ph here, not pwd as in GetLicense and
                // SetWannaGift, and is URL-encoded as given.
                string reponse = c.DownloadString(string.Format("{0}Services/GateKeeper.ashx?id={1}&email={2}&ph={3}",
                    App.WebServerAddress,
                    WEB_SERVICE_AUTHORIZE_ID,
                    HttpUtility.UrlEncode(Email),
                    HttpUtility.UrlEncode(Password)));

                StringReader sr = new StringReader(reponse);
                XmlReader xmlr = XmlReader.Create(sr);
                bool IsDataExist = false;
                while (xmlr.Read())
                {
                    if (xmlr.NodeType == XmlNodeType.Element)
                    {
                        if (xmlr.Name == "data")
                        {
                            if (Convert.ToInt32(xmlr.GetAttribute("version")) > PROTOCOL_VERSION)
                                return AuthorizationResult.LegacyProtocolVersion;
                            IsDataExist = true;
                            if (xmlr.GetAttribute("error") == "1")
                                return AuthorizationResult.ServerError;
                            // Code 1 returns WrongAccount; every other code is treated as success.
                            switch (xmlr.GetAttribute("code"))
                            {
                                case "1":
                                    return AuthorizationResult.WrongAccount;
                            }
                        }
                        else
                            return AuthorizationResult.Error;
                    }
                }
                sr.Close();
                if (!IsDataExist)
                    return AuthorizationResult.Error;
                else
                    return AuthorizationResult.Done;
            }
            catch
            {
                return AuthorizationResult.ServerNotRespond;
            }
        }
        #endregion

        #region Set Wanna Gift
        /// <summary>
        /// Указать, какой образ монстра хочет пользователь
        /// </summary>
        /// <param name="Email">Email-адрес</param>
        /// <param name="WannaGift">Хочет ли образ монстра</param>
        public static AuthorizationResult SetWannaGift(string Email, string Password, bool WannaGift)
        {
            WebClient c = new WebClient();
            try
            {
                // Convert.ToString on a bool gives True or False, lowered to true or false for the
                // wanna key; that value has no characters needing URL encoding.
                string reponse = c.DownloadString(string.Format("{0}Services/GateKeeper.ashx?id={1}&email={2}&pwd={3}&wanna={4}",
                    App.WebServerAddress,
                    WEB_SERVICE_WANNA_GIFT_ID,
                    HttpUtility.UrlEncode(Email),
                    HttpUtility.UrlEncode(Password),
                    Convert.ToString(WannaGift).ToLower()));

                StringReader sr = new StringReader(reponse);
                XmlReader xmlr = XmlReader.Create(sr);
                bool IsDataExist = false;
                while (xmlr.Read())
                {
                    if (xmlr.NodeType == XmlNodeType.Element)
                    {
                        if (xmlr.Name == "data")
                        {
                            if (Convert.ToInt32(xmlr.GetAttribute("version")) > PROTOCOL_VERSION)
                                return AuthorizationResult.LegacyProtocolVersion;
                            IsDataExist = true;
                            if (xmlr.GetAttribute("error") == "1")
                                return AuthorizationResult.ServerError;
                            // Shares AuthorizationResult with Authorize, so code 1 is reported as
                            // WrongAccount and all other codes lead to Done.
                            switch (xmlr.GetAttribute("code"))
                            {
                                case "1":
                                    return AuthorizationResult.WrongAccount;
                            }
                        }
                        else
                            return AuthorizationResult.Error;
                    }
                }
                sr.Close();
                if (!IsDataExist)
                    return AuthorizationResult.Error;
                else
                    return AuthorizationResult.Done;
            }
            catch
            {
                return AuthorizationResult.ServerNotRespond;
            }
        }
        #endregion

        #region Send Error Report
        /// <summary>
        /// Sends one error report and reads no code attribute from the reply, so any data element
        /// that passes the version check without error="1" counts as Done.
        /// </summary>
        public static RequestResult SendErrorReport(string Guid, string Error, string Message, string UserComments)
        {
            WebClient c = new WebClient();
            try
            {
                // The Guid argument comes first in the signature but is appended last, under the
                // key guid; all four values are URL-encoded.
                string reponse = c.DownloadString(string.Format("{0}Services/GateKeeper.ashx?id={1}&error={2}&message={3}&comments={4}&guid={5}",
                    App.WebServerAddress,
                    WEB_SERVICE_ERROR_REPORT_ID,
                    HttpUtility.UrlEncode(Error),
                    HttpUtility.UrlEncode(Message),
                    HttpUtility.UrlEncode(UserComments),
                    HttpUtility.UrlEncode(Guid)));

                StringReader sr = new StringReader(reponse);
                XmlReader xmlr = XmlReader.Create(sr);
                bool IsDataExist = false;
                while (xmlr.Read())
                {
                    if (xmlr.NodeType == XmlNodeType.Element)
                    {
                        if (xmlr.Name == "data")
                        {
                            if (Convert.ToInt32(xmlr.GetAttribute("version")) > PROTOCOL_VERSION)
                                return RequestResult.LegacyProtocolVersion;
                            // Set before the error test, but an error="1" reply returns
                            // ServerError immediately, so the flag only matters for replies that
                            // reach the end of the loop.
                            IsDataExist = true;
                            if (xmlr.GetAttribute("error") == "1")
                                return RequestResult.ServerError;
                        }
                        else
                            return RequestResult.Error;
                    }
                }
                sr.Close();
                if (!IsDataExist)
                    return RequestResult.Error;
                else
                    return RequestResult.Done;
            }
            catch
            {
                // As in the other methods, any failure to download or parse the reply is reported
                // as ServerNotRespond, with no separate result for malformed XML.
                return RequestResult.ServerNotRespond;
            }
        }
        #endregion
    }
}
