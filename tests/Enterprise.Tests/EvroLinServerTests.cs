using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using EvroLin.Common;
using EvroLin.Common.Models;
using EvroLin.Common.Repository;
using EvroLin.Common.Services;
using EvroLin.EasyReport.Api.Services;
using EvroLin.Server;
using EvroLin.EvroLin.Services;
using IO.Swagger.Api;
using IO.Swagger.Client;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The EvroLin server as 033 MekmOrderWorkerSelroniaEvroLin starts it (EvroLinServer.Start on the
    /// configured port, after the services are registered), on a free loopback port. The apps are
    /// kept in memory in place of the SQL table; 033 EvroLinServices (the MEKM services) opens the
    /// database at its start, which no server here answers, so those modules get no service and
    /// their routes are not called here.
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

        private static HttpStatusCode Send(HttpClient client, HttpMethod method, string path, string imei = null, string json = null)
        {
            var request = new HttpRequestMessage(method, path);
            if (imei != null)
                request.Headers.TryAddWithoutValidation("Authorization", "Imei " + imei);
            if (json != null)
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            using (var response = client.SendAsync(request).Result)
                return response.StatusCode;
        }

        /// <summary>
        /// What EvroLinServices.Init registers before 033 starts the server: the apps in memory, the
        /// MEKM services (033 EvroLinServices, not yet built) left empty.
        /// </summary>
        private static InMemoryAppRepository RegisterServices()
        {
            var apps = new InMemoryAppRepository();
            CommonApiFeature.Init();
            IocUtil.Register<IAppRepository>(apps);
            IocUtil.Register<IMekmAlarmService>(null);
            IocUtil.Register<IMekmModuleService>(null);
            IocUtil.Register<IMekmOrderService>(null);
            IocUtil.Register<IMekmSoftwareUserService>(null);
            IocUtil.Register<IMekmUserService>(null);
            IocUtil.Register<IEasyReportService>(null);
            return apps;
        }

        [Fact]
        public void ServerAnswersHealthRegistersAppsAndGuardsAdminAndCrashRoutes()
        {
            var apps = RegisterServices();
            int port = FreePort();
            using (var server = new EvroLinServer())
            using (var client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + port), Timeout = TimeSpan.FromSeconds(20) })
            {
                server.Start(port);
                Assert.Throws<InvalidOperationException>(() => server.Start(port));

                Assert.Equal(HttpStatusCode.NoContent, Send(client, HttpMethod.Get, "/health/common"));
                Assert.Equal(HttpStatusCode.NoContent, Send(client, HttpMethod.Get, "/health/easyreport"));

                // An app registers itself; registering again with the same IMEI keeps the one entry.
                Assert.Equal(HttpStatusCode.Created, Send(client, HttpMethod.Post, "/app", json: "{\"imei\":\"356938035643809\",\"userName\":\"Fahrer 1\"}"));
                Assert.Equal(HttpStatusCode.Created, Send(client, HttpMethod.Post, "/app", json: "{\"imei\":\"356938035643809\",\"userName\":\"Fahrer 2\"}"));
                AppEntity app = Assert.Single(apps.Apps);
                Assert.Equal("Fahrer 1", app.UserName);
                Assert.False(app.IsAuthorized);
                Assert.Null(app.MekmUserId);

                // The app list is for the admin (AppConfig) only: no identity 401, an app's identity 403.
                Assert.Equal(HttpStatusCode.Unauthorized, Send(client, HttpMethod.Get, "/app"));
                Assert.Equal(HttpStatusCode.Forbidden, Send(client, HttpMethod.Get, "/app", imei: "356938035643809"));
                // Crashes need an app linked to a user: unknown IMEI 401, registered but not linked 403.
                Assert.Equal(HttpStatusCode.Unauthorized, Send(client, HttpMethod.Get, "/crash", imei: "000000000000000"));
                Assert.Equal(HttpStatusCode.Forbidden, Send(client, HttpMethod.Get, "/crash", imei: "356938035643809"));
                Assert.Equal(HttpStatusCode.Forbidden, Send(client, HttpMethod.Post, "/crash/1/accept", imei: "356938035643809"));

                server.Stop();
                Assert.ThrowsAny<Exception>(() => Send(client, HttpMethod.Get, "/health/common"));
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
