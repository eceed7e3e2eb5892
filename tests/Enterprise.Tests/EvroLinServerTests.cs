using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using EvroLin.Common;
using EvroLin.Common.Models;
using EvroLin.Common.Repository;
using EvroLin.Common.Services;
using EvroLin.EasyReport.Api.Services;
using EvroLin.Server;
using EvroLin.EvroLin.Services;
using IO.Swagger.Api;
using IO.Swagger.Client;
using Nancy.TinyIoc;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The EvroLin server of the mobile apps as the driver engine starts it (with the MEKM services of the
    /// internal Selronia worker) on a database of the stand-in; and the EventDoku tool's client against it.
    /// </summary>
    public class EvroLinServerTests
    {
        private class InMemoryAppRepository : IAppRepository
        {
            public readonly List<AppEntity> Apps = new List<AppEntity>();
            public void Create(AppEntity app) { app.Id = Apps.Count + 1; Apps.Add(app); }
            public void UpdateByImei(AppEntity updatedApp) { Apps[Apps.FindIndex(a => a.Imei == updatedApp.Imei)] = updatedApp; }
            public void Delete(AppEntity existingApp) { Apps.Remove(existingApp); }
            public IEnumerable<AppEntity> FindAll() { return Apps.ToList(); }
            public AppEntity FindByImei(string imei) { return Apps.FirstOrDefault(a => a.Imei == imei); }
        }

        /// <summary>The server's services without a database: the apps in memory, the MEKM services left empty.</summary>
        private static void RegisterServices()
        {
            CommonApiFeature.Init();
            IocUtil.Register<IAppRepository>(new InMemoryAppRepository());
            IocUtil.Register<IMekmAlarmService>(null);
            IocUtil.Register<IMekmModuleService>(null);
            IocUtil.Register<IMekmOrderService>(null);
            IocUtil.Register<IMekmSoftwareUserService>(null);
            IocUtil.Register<IMekmUserService>(null);
            IocUtil.Register<IEasyReportService>(null);
        }

        [Fact]
        public void AppOfAUserReadsModulesUsersAndCrashesOfTheDatabase()
        {
            using (var stand = new ApiStand())
            using (var client = ApiStand.Client())
            {
                string api = "http://127.0.0.1:" + stand.EvroLinPort, imei = "Imei 356938035643809";
                Guid forklift = Guid.NewGuid();
                stand.AddRow("Modules", new Dictionary<string, object> { ["ModulID"] = forklift, ["Name"] = "Stapler 7", ["IsValid"] = true });
                stand.AddRow("DxModulesState", new Dictionary<string, object> { ["ModulID"] = forklift, ["LastIPAddress"] = "00:11:22:33:44:55" });
                Assert.Equal(HttpStatusCode.NoContent, ApiStand.Send(client, HttpMethod.Get, api + "/health/mekm").Item1);

                // An app registers itself in the database; again with the same IMEI keeps the one entry.
                Assert.Equal(HttpStatusCode.Created, ApiStand.Send(client, HttpMethod.Post, api + "/app", json: "{\"imei\":\"356938035643809\",\"userName\":\"Fahrer 1\"}").Item1);
                Assert.Equal(HttpStatusCode.Created, ApiStand.Send(client, HttpMethod.Post, api + "/app", json: "{\"imei\":\"356938035643809\",\"userName\":\"Fahrer 2\"}").Item1);
                Assert.Equal("Fahrer 1", SqlStandIn.Scalar(stand.Database, "SELECT UserName FROM EventDokuApp WHERE Imei = '356938035643809'"));
                // Until the administrator links it to a user its routes are forbidden; an unknown app is not authenticated.
                Assert.Equal(HttpStatusCode.Forbidden, ApiStand.Send(client, HttpMethod.Get, api + "/module?type=bluetooth", imei).Item1);
                Assert.Equal(HttpStatusCode.Unauthorized, ApiStand.Send(client, HttpMethod.Get, api + "/crash", "Imei 000000000000000").Item1);
                Assert.Equal(HttpStatusCode.Forbidden, ApiStand.Send(client, HttpMethod.Get, api + "/app", imei).Item1);   // the app list is the administrator's
                SqlStandIn.Scalar(stand.Database, "UPDATE EventDokuApp SET MekmUserId = '" + stand.UserId + "', IsAuthorized = 1");

                // The modules with a Bluetooth address, and the holder of a transponder.
                var modules = ApiStand.Send(client, HttpMethod.Get, api + "/module?type=bluetooth", imei);
                Assert.Equal(HttpStatusCode.OK, modules.Item1);
                Assert.Contains("\"name\":\"Stapler 7\"", modules.Item2);
                Assert.Contains("00:11:22:33:44:55", modules.Item2);
                Assert.Contains(stand.UserId.ToString(), ApiStand.Send(client, HttpMethod.Get, api + "/user?moduleId=" + forklift + "&transponderId=4711", imei).Item2);
                Assert.Equal("[]", ApiStand.Send(client, HttpMethod.Get, api + "/user?moduleId=" + forklift + "&transponderId=4712", imei).Item2);

                // A crash of the forklift is listed for the app, which takes it over.
                TinyIoCContainer.Current.Resolve<IEasyReportService>().ReportCrash(forklift, DateTime.UtcNow, 0x12, true, "Fahrer", "Stapler 7", null);
                string crash = forklift + "-0012";
                var crashes = ApiStand.Send(client, HttpMethod.Get, api + "/crash", imei);
                Assert.Contains("\"id\":\"" + crash + "\"", crashes.Item2);
                Assert.Contains("\"status\":\"NEW\"", crashes.Item2);
                Assert.Equal(HttpStatusCode.NoContent, ApiStand.Send(client, HttpMethod.Post, api + "/crash/" + crash + "/accept", imei).Item1);
                Assert.Equal(HttpStatusCode.Conflict, ApiStand.Send(client, HttpMethod.Post, api + "/crash/" + crash + "/accept", imei).Item1);
                Assert.Contains("\"status\":\"PROCESSING\"", ApiStand.Send(client, HttpMethod.Get, api + "/crash/" + crash, imei).Item2);
                Assert.Empty(stand.Errors);
            }
        }

        /// <summary>
        /// The internal Selronia worker makes the MEKM services once a process and starts them again on the
        /// database of its next start (the program opening another database): the apps then go to that one.
        /// </summary>
        [Fact]
        public void MekmServicesStartedOnAnotherDatabaseKeepTheAppsThere()
        {
            foreach (string database in new[] { SqlStandIn.NewDatabase("EvroLin"), SqlStandIn.NewDatabase("EvroLin") })
            {
                var worker = new SolreVik.MekmInternalWorkerSelroniaGlobal(Guid.NewGuid(), SqlStandIn.ConnectionString(database),
                    new MEKM3.Remote.Client.MekmTcpNotifyClient(new System.Data.SqlClient.SqlConnection(SqlStandIn.ConnectionString(database))), false, new MEKM3.MekmAutoSums("", true));
                Assert.Equal("", worker.StartWorker(false, true));
                IocUtil.Resolve<IAppRepository>().Create(new AppEntity { Imei = database });
                worker.StoppWorker();
                Assert.Equal(database, SqlStandIn.Scalar(database, "SELECT Imei FROM EventDokuApp"));
            }
        }

        /// <summary>
        /// The EventDoku tool's client (EventDokuClient over IO.Swagger DefaultApi, as its windows
        /// use it) sends its routes to the server: each exists (no 404) and, as the tool's Basic
        /// credential is a placeholder, the AppConfig login fails with 401.
        /// </summary>
        [Fact]
        public void EventDokuClientReachesTheRoutesAndItsPlaceholderLoginFails()
        {
            RegisterServices();
            int port = FreePort();
            Type clientType = typeof(DefaultApi).Assembly.GetType("SELRONIA.Obdario.EventDoku.AppConfig.EventDokuClient", true);
            object client = Activator.CreateInstance(clientType, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { "http://127.0.0.1:" + port + "/" }, null);
            Func<string, object[], int> errorOf = (method, args) => Assert.Throws<ApiException>(() =>
            {
                var task = (System.Threading.Tasks.Task)clientType.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(client, args);
                try { task.Wait(TimeSpan.FromSeconds(20)); }
                catch (AggregateException e) { throw e.InnerException; }
            }).ErrorCode;

            Assert.Equal(0, errorOf("LoadApps", new object[0]));   // no server yet
            using (var server = new EvroLinServer())
            {
                server.Start(port);
                Assert.Equal(401, errorOf("LoadApps", new object[0]));
                Assert.Equal(401, errorOf("DeleteApp", new object[] { "356938035643809" }));
                Assert.Equal(401, errorOf("LoadCrashes", new object[0]));
                Assert.Equal(401, errorOf("DeleteCrash", new object[] { "7" }));
            }
        }
    }
}
