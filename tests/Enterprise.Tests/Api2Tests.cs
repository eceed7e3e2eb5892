using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using SolreVik;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The driver engine (NorlaRix.BackgroundService) as frmMain.StartDrivers starts it on a new database of
    /// the stand-in, with an EvroLin connector made by the driver settings (its EvroLin server, API 2 and sync
    /// port on free ports) and an API user "App Fahrer" with the password "geheim". The API 2 serves HTTPS with
    /// a self-signed certificate bound to its port as Mono's HttpListener takes it.
    /// </summary>
    internal sealed class ApiStand : IDisposable
    {
        public readonly string Database = SqlStandIn.NewDatabase("Api");
        public readonly Guid UserId = Guid.NewGuid();
        public readonly int EvroLinPort = FreePort(), Api2Port = FreePort();
        public readonly List<MekmBackgroundServiceErrorEventArgs> Errors = new List<MekmBackgroundServiceErrorEventArgs>();
        private readonly byte[] oldKey = ElviLix.MekmCrypt.K;
        private readonly string[] certificate;
        private readonly Mekm3Sql database;
        private readonly BackgroundService service;

        public ApiStand()
        {
            // The key of the personal data, as the program has it with its database open.
            ElviLix.MekmCrypt.K = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            // The program has its database open when it starts the drivers; an API user with a password and a transponder.
            string connectionString = SqlStandIn.ConnectionString(Database);
            database = new Mekm3Sql(null, connectionString);
            database.AddNewUser(UserId, UserTypes.SwUser, Guid.Empty, Guid.Empty, Guid.Empty, 0, null);
            DataSetMekm3.UsersRow user = database.dsMekm3.Users.FindByUserID(UserId);
            user.XFirstname = "App";
            user.XLastname = "Fahrer";
            user.IsSwUserApi = true;
            user.Transponder = 4711;
            database.Update(Mekm3DataSet.UITables.Users, true);
            database.DsysPassword.ChangePassword(UserId, false, "geheim", Guid.Empty);

            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, Database));
            using (var guard = new DialogGuard())
            using (var form = new frmDriverSettings("Mobile Easykey Manager", DriverConfigXml.ConfigDir, false, "", false, false, null, null, null, null, new MekmAutoSums("", true)))
            {
                form.Show();
                Application.DoEvents();
                Field<ToolStripMenuItem>(form, "btnConnEvroLinNew").PerformClick();
                form.Close();
                Assert.Empty(guard.Closed);
            }
            var connectors = DriverConfigXml.LoadConnectionsXml();
            // Own port, EvroLin server, full API, API 2, (unused), signal strengths, BLE version, retries, timeout, sync port.
            connectors.Single().HardwareConfig = string.Join(",", FreePort(), EvroLinPort, 1, Api2Port, "", 0, 0, 24, 5, 30, FreePort());
            DriverConfigXml.SaveConnectionsXml(connectors);
            certificate = BindSelfSignedCertificate(Api2Port);
            // The API's certificate in its folder of the driver settings, as an installation holds it: the driver makes the app's QR code of it.
            File.Copy(certificate[0], Path.Combine(DriverConfigXml.ConfigDirApi, "MobileEasyKeyApi.cer"));

            service = new BackgroundService(@"127.0.0.1\" + Database, connectionString, new MekmTcpNotifyClient(new SqlConnection(connectionString)), new MekmAutoSums("", true), "pc", "user", false, false);
            service.ErrorMessage += (s, e) => { lock (Errors) Errors.Add(e); };
            Assert.Contains(connectors.Single().ManagerID, service.Start());
        }

        /// <summary>A row of the test's own: the given values, every other column that takes no null 0, "" or the empty Guid, dates the end of time.</summary>
        public void AddRow(string table, Dictionary<string, object> values)
        {
            using (var con = new SqlConnection(SqlStandIn.ConnectionString(Database)))
            using (var cmd = new SqlCommand("SELECT i.COLUMN_NAME, i.DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS i JOIN sys.columns c ON c.object_id = OBJECT_ID(i.TABLE_NAME) AND c.name = i.COLUMN_NAME"
                + " WHERE i.TABLE_NAME = @t AND i.IS_NULLABLE = 'NO' AND c.is_identity = 0", con))
            {
                con.Open();
                cmd.Parameters.AddWithValue("@t", table);
                var columns = new List<string[]>();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                        columns.Add(new[] { reader.GetString(0), reader.GetString(1) });
                foreach (var c in columns.Where(c => !values.ContainsKey(c[0])))
                    values[c[0]] = c[1] == "uniqueidentifier" ? Guid.Empty : c[1] == "datetime" ? Globals.MaxDate : c[1].Contains("char") ? "" : (object)0;
                cmd.CommandText = "INSERT INTO [" + table + "] (" + string.Join(", ", values.Keys.Select(k => "[" + k + "]")) + ") VALUES (" + string.Join(", ", values.Keys.Select(k => "@" + k)) + ")";
                foreach (var v in values)
                    cmd.Parameters.AddWithValue("@" + v.Key, v.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A self-signed certificate of localhost bound to the port: its .cer and .pvk in ~/.config/.mono/httplistener.</summary>
        private static string[] BindSelfSignedCertificate(int port)
        {
            Assembly mono = Assembly.Load("Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            var rsa = new RSACryptoServiceProvider(2048);
            dynamic builder = Activator.CreateInstance(mono.GetType("Mono.Security.X509.X509CertificateBuilder"), (byte)3);
            builder.SerialNumber = new byte[] { 1 };
            builder.IssuerName = builder.SubjectName = "CN=localhost";
            builder.NotBefore = DateTime.Now.AddDays(-1);
            builder.NotAfter = DateTime.Now.AddDays(1);
            builder.SubjectPublicKey = rsa;
            builder.Hash = "SHA256";
            dynamic key = Activator.CreateInstance(mono.GetType("Mono.Security.Authenticode.PrivateKey"));
            key.RSA = rsa;
            string dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener")).FullName;
            string[] files = { Path.Combine(dir, port + ".cer"), Path.Combine(dir, port + ".pvk") };
            File.WriteAllBytes(files[0], (byte[])builder.Sign(rsa));
            key.Save(files[1]);
            return files;
        }

        /// <summary>A client of the servers on loopback that takes the stand's own certificate.</summary>
        public static HttpClient Client() => new HttpClient(new HttpClientHandler { ServerCertificateCustomValidationCallback = (m, c, ch, e) => c.Subject == "CN=localhost" }) { Timeout = TimeSpan.FromSeconds(30) };

        public static Tuple<HttpStatusCode, string> Send(HttpClient client, HttpMethod method, string url, string authorization = null, string json = null)
        {
            var request = new HttpRequestMessage(method, url);
            if (authorization != null)
                request.Headers.TryAddWithoutValidation("Authorization", authorization);
            if (json != null)
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            using (var response = client.SendAsync(request).Result)
                return Tuple.Create(response.StatusCode, response.Content.ReadAsStringAsync().Result);
        }

        public void Dispose()
        {
            service.Stop();
            service.Dispose();
            database.Dispose();
            foreach (string file in certificate)
                File.Delete(file);
            ElviLix.MekmCrypt.K = oldKey;
        }
    }

    /// <summary>The API 2 of the mobile app as the driver engine starts it on a database of the stand-in.</summary>
    public class Api2Tests
    {
        [Fact]
        public void Api2OfTheDriverEngineLogsInAndServesTheModuleGroupsOnlyWithItsToken()
        {
            using (var stand = new ApiStand())
            using (var client = ApiStand.Client())
            {
                string api = "https://127.0.0.1:" + stand.Api2Port;
                var root = ApiStand.Send(client, HttpMethod.Get, api + "/");
                Assert.Equal(HttpStatusCode.OK, root.Item1);
                Assert.StartsWith("Mobile Easykey API", root.Item2);
                Assert.Contains("\"version\":\"2.7.0\"", ApiStand.Send(client, HttpMethod.Get, api + "/about").Item2);

                // The app logs in with the user's name and password and gets a token.
                var refused = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"App Fahrer\",\"password\":\"falsch\"}");
                Assert.Equal(HttpStatusCode.Unauthorized, refused.Item1);
                Assert.Contains("login_failed", refused.Item2);
                var login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\",\"languageID\":\"de\"}");
                Assert.Equal(HttpStatusCode.OK, login.Item1);
                Assert.Contains("\"id\":\"" + stand.UserId + "\"", login.Item2);
                string token = login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);

                // The module groups of the database, only with the token.
                Guid hall = Guid.NewGuid();
                stand.AddRow("ModulGroups", new Dictionary<string, object> { ["GroupID"] = hall, ["Icon"] = MekmGuids.GuidModulGroupIcon, ["Name"] = "Halle 1", ["Description"] = "", ["Parent"] = Guid.Empty, ["IsScope"] = true, ["ParentScope"] = hall });
                Assert.Equal(HttpStatusCode.Unauthorized, ApiStand.Send(client, HttpMethod.Get, api + "/modules/groups").Item1);
                Assert.Equal(HttpStatusCode.Unauthorized, ApiStand.Send(client, HttpMethod.Get, api + "/modules/groups", "Bearer " + Guid.NewGuid()).Item1);
                var groups = ApiStand.Send(client, HttpMethod.Get, api + "/modules/groups", "Bearer " + token);
                Assert.Equal(HttpStatusCode.OK, groups.Item1);
                Assert.Contains("{\"id\":\"" + hall + "\",\"name\":\"Halle 1\"", groups.Item2);
                Assert.Empty(stand.Errors);
            }
        }

        /// <summary>The users' statistics give no data of a user the app may see only at work-council level, nor without the right to the users' statistics; days on a module the database no longer has are left out.</summary>
        [Fact]
        public void Api2UserStatisticsWithholdADriversDataAtWorkCouncilLevelOrWithoutTheRight()
        {
            using (var stand = new ApiStand())
            using (var client = ApiStand.Client())
            {
                string api = "https://127.0.0.1:" + stand.Api2Port;
                // The root scope with a default right to view modules and users and their statistics; a module with a day of the API user's statistics as a driver.
                Guid modul = Guid.NewGuid();
                stand.AddRow("Scopes", new Dictionary<string, object> { ["ScopeID"] = Guid.Empty, ["Name"] = "Root", ["Icon"] = Guid.Empty, ["Parent"] = Guid.Empty, ["Description"] = "" });
                stand.AddRow("DgRightsScope", new Dictionary<string, object> { ["RightID"] = Guid.NewGuid(), ["IsDefaultRight"] = true, ["Name"] = "Statistik", ["ModulesView"] = 1, ["UsersView"] = 1, ["StatisticForModules"] = 1, ["StatisticForUsers"] = 1 });
                stand.AddRow("Modules", new Dictionary<string, object> { ["ModulID"] = modul, ["Name"] = "Stapler 1", ["Icon"] = Guid.Empty });
                stand.AddRow("ModulLinks", new Dictionary<string, object> { ["ModulLinkID"] = Guid.NewGuid(), ["ModulID"] = modul, ["ModulGroup"] = Guid.Empty, ["ParentScope"] = Guid.Empty });
                SqlStandIn.Scalar(stand.Database, "UPDATE Users SET IsUser = 1 WHERE UserID = '" + stand.UserId + "'");   // the API user drives too
                stand.AddRow("StatLogUser24", new Dictionary<string, object> { ["ModulNr"] = SqlStandIn.Scalar(stand.Database, "SELECT ModulNr FROM Modules"), ["UserNr"] = SqlStandIn.Scalar(stand.Database, "SELECT UserNr FROM Users WHERE UserID = '" + stand.UserId + "'"), ["Date"] = 1, ["LoginCount"] = 7 });
                // Two days of his on a module the database no longer has.
                foreach (int day in new[] { 1, 2 })
                    stand.AddRow("StatLogUser24", new Dictionary<string, object> { ["ModulNr"] = 999999, ["UserNr"] = SqlStandIn.Scalar(stand.Database, "SELECT UserNr FROM Users WHERE UserID = '" + stand.UserId + "'"), ["Date"] = day });
                var login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\"}");
                string token = "Bearer " + login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                // The app reads the module groups first (which loads the new module's link).
                ApiStand.Send(client, HttpMethod.Get, api + "/modules/groups", token);
                foreach (var hide in new[] { ValsaRa.LogProhibitionTypes.Visible, ValsaRa.LogProhibitionTypes.Hidden })
                {
                    // The database's data protection for the app (HideApiUserID): drivers shown, then only at work-council level.
                    EvvaRex.Api2.Data.LogProhibitions.HideApiUserID = hide;
                    foreach (string list in new[] { "/statistics/statloguser24modules", "/statistics/statloguser24modulclasses" })
                    {
                        var answer = ApiStand.Send(client, HttpMethod.Get, api + list, token);
                        Assert.Equal(HttpStatusCode.OK, answer.Item1);
                        Assert.Equal(hide == ValsaRa.LogProhibitionTypes.Visible, answer.Item2.Contains("\"loginCount\":7"));
                    }
                }
                // Without the right to the users' statistics a module's list gives no driver's data either, as the list of all modules does.
                SqlStandIn.Scalar(stand.Database, "UPDATE DgRightsScope SET StatisticForUsers = 0");
                EvvaRex.Api2.Data.LogProhibitions.HideApiUserID = ValsaRa.LogProhibitionTypes.Visible;
                login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\"}");
                token = "Bearer " + login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                foreach (string list in new[] { "/statistics/statlogmodul24users", "/statistics/" + modul + "/statlogmodul24users" })
                    Assert.DoesNotContain("\"loginCount\":7", ApiStand.Send(client, HttpMethod.Get, api + list, token).Item2);
            }
        }

        /// <summary>A battery the program added after the API had loaded its users is found, with its alarms; without the right to view batteries they are refused.</summary>
        [Fact]
        public void Api2FindsABatteryAddedAfterItLoadedTheUsers()
        {
            using (var stand = new ApiStand())
            using (var client = ApiStand.Client())
            {
                string api = "https://127.0.0.1:" + stand.Api2Port;
                stand.AddRow("Scopes", new Dictionary<string, object> { ["ScopeID"] = Guid.Empty, ["Name"] = "Root", ["Icon"] = Guid.Empty, ["Parent"] = Guid.Empty, ["Description"] = "" });
                stand.AddRow("DgRightsScope", new Dictionary<string, object> { ["RightID"] = Guid.NewGuid(), ["IsDefaultRight"] = true, ["Name"] = "Batterien", ["UsersView"] = 1, ["BatteryView"] = 1 });
                var login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\"}");
                string token = "Bearer " + login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                // The app lists the batteries (which loads the users), then the program adds one at the root.
                Assert.Equal(HttpStatusCode.OK, ApiStand.Send(client, HttpMethod.Get, api + "/batteries/", token).Item1);
                Guid battery = Guid.NewGuid();
                using (var database = new Mekm3Sql(null, SqlStandIn.ConnectionString(stand.Database)))
                    database.AddNewUser(battery, UserTypes.Battery, Guid.Empty, Guid.Empty, Guid.Empty, 0, null);
                var found = ApiStand.Send(client, HttpMethod.Get, api + "/batteries/" + battery + "?links=true", token);
                Assert.Equal(HttpStatusCode.OK, found.Item1);
                Assert.Contains("\"id\":\"" + battery + "\"", found.Item2);
                Assert.Equal(HttpStatusCode.OK, ApiStand.Send(client, HttpMethod.Get, api + "/batteries/" + battery + "/alarms", token).Item1);
                Assert.Empty(stand.Errors);
                // Without the right to view batteries its alarms are refused.
                SqlStandIn.Scalar(stand.Database, "UPDATE DgRightsScope SET BatteryView = 0");
                login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\"}");
                token = "Bearer " + login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                foreach (string alarms in new[] { "/alarms", "/alarms/ExpirationDate1" })
                    Assert.Equal(HttpStatusCode.Forbidden, ApiStand.Send(client, HttpMethod.Get, api + "/batteries/" + battery + alarms, token).Item1);
            }
        }

        /// <summary>A service call of a module that is also linked to an area made after the app's rights were read is refused for want of rights, not answered with an error; without the right to view modules its alarms are refused.</summary>
        [Fact]
        public void Api2RefusesAServiceCallOfAModuleInAnAreaWithoutTheAppsRights()
        {
            using (var stand = new ApiStand())
            using (var client = ApiStand.Client())
            {
                string api = "https://127.0.0.1:" + stand.Api2Port;
                // The root scope with a default right to view modules and add service calls (but not to view them); a module at the root.
                Guid modul = Guid.NewGuid(), area = Guid.NewGuid();
                stand.AddRow("Scopes", new Dictionary<string, object> { ["ScopeID"] = Guid.Empty, ["Name"] = "Root", ["Icon"] = Guid.Empty, ["Parent"] = Guid.Empty, ["Description"] = "" });
                stand.AddRow("DgRightsScope", new Dictionary<string, object> { ["RightID"] = Guid.NewGuid(), ["IsDefaultRight"] = true, ["Name"] = "Service", ["ModulesView"] = 1, ["ServiceCallCenterAdd"] = 1 });
                stand.AddRow("Modules", new Dictionary<string, object> { ["ModulID"] = modul, ["Name"] = "Stapler 1", ["Icon"] = Guid.Empty });
                stand.AddRow("ModulLinks", new Dictionary<string, object> { ["ModulLinkID"] = Guid.NewGuid(), ["ModulID"] = modul, ["ModulGroup"] = Guid.Empty, ["ParentScope"] = Guid.Empty });
                var login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\"}");
                string token = "Bearer " + login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                ApiStand.Send(client, HttpMethod.Get, api + "/modules/groups", token);
                // The app reports a service call of the module (the number is the one the database gave it).
                ApiStand.Send(client, HttpMethod.Post, api + "/servicecall", token, "{\"modulId\":\"" + modul + "\",\"description\":\"Bremse\"}");
                object nr = SqlStandIn.Scalar(stand.Database, "SELECT Nr FROM DxServiceCall WHERE ModulID = '" + modul + "'");
                // A new area, and the module linked into it too.
                stand.AddRow("Scopes", new Dictionary<string, object> { ["ScopeID"] = area, ["Name"] = "Halle 2", ["Icon"] = Guid.Empty, ["Parent"] = Guid.Empty, ["Description"] = "", ["IsScope"] = true });
                stand.AddRow("ModulLinks", new Dictionary<string, object> { ["ModulLinkID"] = Guid.NewGuid(), ["ModulID"] = modul, ["ModulGroup"] = Guid.Empty, ["ParentScope"] = area });
                ApiStand.Send(client, HttpMethod.Get, api + "/modules/groups", token);
                var details = ApiStand.Send(client, HttpMethod.Get, api + "/servicecall/" + nr, token);
                Assert.Equal(HttpStatusCode.Forbidden, details.Item1);
                Assert.Contains("no_rights", details.Item2);
                // The module itself is shown, and its orders refused as well.
                Assert.Equal(HttpStatusCode.OK, ApiStand.Send(client, HttpMethod.Get, api + "/modules/" + modul, token).Item1);
                Assert.Equal(HttpStatusCode.Forbidden, ApiStand.Send(client, HttpMethod.Get, api + "/modules/" + modul + "/orders", token).Item1);
                Assert.Equal(HttpStatusCode.Forbidden, ApiStand.Send(client, HttpMethod.Get, api + "/modules/" + modul + "/orders/1", token).Item1);
                // Without the right to view modules its alarms are refused.
                SqlStandIn.Scalar(stand.Database, "UPDATE DgRightsScope SET ModulesView = 0");
                login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\"}");
                token = "Bearer " + login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                foreach (string alarms in new[] { "/alarms", "/alarms/UVV1" })
                    Assert.Equal(HttpStatusCode.Forbidden, ApiStand.Send(client, HttpMethod.Get, api + "/modules/" + modul + alarms, token).Item1);
            }
        }

        /// <summary>A user's alarms list the modul class the program gave him, though nothing in the API read the class assignments before; without the right to view users they are refused.</summary>
        [Fact]
        public void Api2UserAlarmsListTheModulClassTheProgramGaveTheUser()
        {
            using (var stand = new ApiStand())
            using (var client = ApiStand.Client())
            {
                string api = "https://127.0.0.1:" + stand.Api2Port;
                stand.AddRow("Scopes", new Dictionary<string, object> { ["ScopeID"] = Guid.Empty, ["Name"] = "Root", ["Icon"] = Guid.Empty, ["Parent"] = Guid.Empty, ["Description"] = "" });
                stand.AddRow("DgRightsScope", new Dictionary<string, object> { ["RightID"] = Guid.NewGuid(), ["IsDefaultRight"] = true, ["Name"] = "Benutzer", ["UsersView"] = 1 });
                stand.AddRow("DgRightsGlobal", new Dictionary<string, object> { ["RightID"] = Guid.NewGuid(), ["IsDefaultRight"] = true, ["Name"] = "Konfiguration", ["DbConfigEdit"] = 1 });
                var login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\"}");
                string token = "Bearer " + login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                var added = ApiStand.Send(client, HttpMethod.Post, api + "/settings/modulclasses", token, "{\"name\":\"Stapler\"}");
                Assert.Equal(HttpStatusCode.OK, added.Item1);
                Guid modulClass = new Guid(added.Item2.Split(new[] { "\"id\":\"" }, StringSplitOptions.None)[1].Substring(0, 36));
                // The program gives the user the class.
                using (var database = new Mekm3Sql(null, SqlStandIn.ConnectionString(stand.Database)))
                {
                    database.FillUITable(Mekm3DataSet.UITables.nmUserClass, Globals.NullDate);
                    database.dsMekm3.nmUserClass.AddnmUserClassRow(stand.UserId, modulClass, null, Guid.Empty, DateTime.Today.AddYears(1));
                    database.Update(Mekm3DataSet.UITables.nmUserClass);
                }
                var alarms = ApiStand.Send(client, HttpMethod.Get, api + "/users/" + stand.UserId + "/alarms", token);
                Assert.Equal(HttpStatusCode.OK, alarms.Item1);
                Assert.Contains("\"" + modulClass + "\"", alarms.Item2);
                // Without the right to view users his alarms are refused.
                SqlStandIn.Scalar(stand.Database, "UPDATE DgRightsScope SET UsersView = 0");
                login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\"}");
                token = "Bearer " + login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                foreach (string alarm in new[] { "", "/" + modulClass })
                    Assert.Equal(HttpStatusCode.Forbidden, ApiStand.Send(client, HttpMethod.Get, api + "/users/" + stand.UserId + "/alarms" + alarm, token).Item1);
            }
        }

        /// <summary>A group's subgroups and users are answered, not hung over, when two of its subgroups' parents point at each other.</summary>
        [Fact]
        public void Api2ListsAGroupWhoseSubgroupsParentsPointAtEachOther()
        {
            using (var stand = new ApiStand())
            using (var client = ApiStand.Client())
            {
                string api = "https://127.0.0.1:" + stand.Api2Port;
                stand.AddRow("Scopes", new Dictionary<string, object> { ["ScopeID"] = Guid.Empty, ["Name"] = "Root", ["Icon"] = Guid.Empty, ["Parent"] = Guid.Empty, ["Description"] = "" });
                stand.AddRow("DgRightsScope", new Dictionary<string, object> { ["RightID"] = Guid.NewGuid(), ["IsDefaultRight"] = true, ["Name"] = "Benutzer", ["UsersView"] = 1, ["UsersAdd"] = 1, ["UsersMove"] = 1 });
                var login = ApiStand.Send(client, HttpMethod.Post, api + "/login", json: "{\"userName\":\"app fahrer\",\"password\":\"geheim\"}");
                string token = "Bearer " + login.Item2.Split(new[] { "\"token\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                // The app makes a group with two subgroups and links its user into the first.
                Func<string, string> add = url => ApiStand.Send(client, HttpMethod.Post, api + url, token, "{}").Item2.Split(new[] { "\"id\":\"" }, StringSplitOptions.None)[1].Substring(0, 36);
                string group = add("/users/groups"), first = add("/users/groups/" + group + "/subgroups"), second = add("/users/groups/" + group + "/subgroups");
                Assert.Equal(HttpStatusCode.OK, ApiStand.Send(client, new HttpMethod("PATCH"), api + "/users/groups/" + first + "/links/add", token, "\"" + stand.UserId + "\"").Item1);
                // Two stations at once move the first subgroup into the second and the second into the first.
                SqlStandIn.Scalar(stand.Database, "UPDATE UserGroups SET Parent = '" + second + "' WHERE GroupID = '" + first + "'");
                SqlStandIn.Scalar(stand.Database, "UPDATE UserGroups SET Parent = '" + first + "' WHERE GroupID = '" + second + "'");
                // Both lists of the group answer within the client's timeout.
                foreach (string list in new[] { "/subgroups?sub=true", "/users?sub=true" })
                    Assert.Equal(HttpStatusCode.OK, ApiStand.Send(client, HttpMethod.Get, api + "/users/groups/" + group + list, token).Item1);
            }
        }

        /// <summary>
        /// Tools → "MEKM APP: QR-Code anzeigen" shows the app's pairing code that the API 2 driver of the driver service
        /// stored in the database as a QR code; on a database without it, error 267.
        /// </summary>
        [Fact]
        public void AppQrCodeMenuShowsTheCodeTheApi2DriverStored()
        {
            var errors = new List<ErrorNums>();
            using (var stand = new ApiStand())
            using (var dialogs = new DialogGuard())
            {
                // The program runs on a workstation of its own, without the service's drivers.
                DriverConfigXml.ConfigDir = null;
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "NoQr", out _);
                dialogs.Answer = f => { if (f is frmErrorBox box) errors.Add(box.ErrorNum); return false; };
                Field<ToolStripItem>(main, "mnuEvvaRexQrCode").PerformClick();
                MainWindowTests.Pump(500);
                Assert.Equal(ErrorNums.MekmAppNoQrCode, Assert.Single(errors));
                Assert.Null(Application.OpenForms["EvvaRexQrCode"]);

                Field<ToolStripItem>(main, "mnuClose").PerformClick();
                MainWindowTests.Pump(1000);
                dialogs.Answer = DatabaseTests.OpenDb(SqlStandIn.Server, stand.Database.Substring(4));
                Field<ToolStripItem>(main, "mnxOpen").PerformClick();
                MainWindowTests.Pump(2000);
                dialogs.Answer = null;
                Field<ToolStripItem>(main, "mnuEvvaRexQrCode").PerformClick();
                MainWindowTests.Pump(500);
                var shown = (System.Drawing.Bitmap)Field<PictureBox>(Application.OpenForms["EvvaRexQrCode"], "picQrCode").Image;
                string stored = (string)SqlStandIn.Scalar(stand.Database, "SELECT ParamValue FROM DsysConfig WHERE ID = 'AppQrCode'");
                Assert.NotEmpty(stored);
                // The window's image is the code alone (ZXing's search of a whole scene misses a few dense codes).
                var reader = new ZXing.BarcodeReader { Options = { PureBarcode = true, PossibleFormats = new[] { ZXing.BarcodeFormat.QR_CODE } } };
                Assert.Equal(stored, reader.Decode(shown)?.Text);
                Assert.Single(dialogs.Closed, d => d.StartsWith("frmErrorBox"));   // the one of the database without a code
                main.Close();
            }
        }
    }
}
