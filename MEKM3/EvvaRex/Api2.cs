using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using MEKM3.Remote.Client;
using Nancy;
using Nancy.Bootstrapper;
using Nancy.Hosting.Self;
using Nancy.Json;
using Nancy.TinyIoc;
using NorlaRix;

namespace EvvaRex
{
    /// <summary>
    /// The API 2 server of the mobile app: the EvvaRex modules over HTTPS on the given port, the
    /// logins with their tokens, and the crash push (Api2Push) on the sync port. There is one server
    /// a process; its data is the static Data.
    /// </summary>
    public class Api2 : IDisposable
    {
        /// <summary>
        /// Idle time of a login token: each request within it renews it (sliding timeout).
        /// </summary>
        public static int TokenTimeoutMinutes = 30;

        /// <summary>
        /// Absolute lifetime of a login token, however often it is renewed.
        /// </summary>
        public static int TokenMaxTimeHours = 24;

        /// <summary>
        /// Days the app may work offline with its last login.
        /// </summary>
        public static int AppOfflineDays = 7;

        /// <summary>
        /// The port of the module driver the app bridges to (BLE bridge).
        /// </summary>
        public static int ActualBridgePort { get; private set; }

        /// <summary>
        /// The port of the crash push (Api2Push) the app keeps its sync connection on.
        /// </summary>
        public static int ActualSyncPort { get; private set; }

        public static Api2Data Data { get; private set; }

        /// <summary>
        /// The logged in users by their token.
        /// </summary>
        internal static readonly ConcurrentDictionary<Guid, RestUser> Logins = new ConcurrentDictionary<Guid, RestUser>();

        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;

        public readonly int ApiVersion;
        public readonly int MaxCheckRetries;
        public readonly int TimeoutCheck;
        public readonly bool IgnoreHttpTimeout;

        private readonly string connectionString;
        private readonly MekmTcpNotifyClient notifyClient;

        /// <summary>
        /// The notify client the orders of the app are announced on.
        /// </summary>
        internal MekmTcpNotifyClient NotifyClient => notifyClient;
        private NancyHost host;
        private Api2Push push;

        public Api2(string ConnectionString, MekmTcpNotifyClient NotifyClient, int BridgePort, int SyncPort, int ApiVersion, int MaxCheckRetries, int TimeoutCheck, bool IgnoreHttpTimeout)
        {
            this.connectionString = ConnectionString;
            this.notifyClient = NotifyClient;
            this.ApiVersion = ApiVersion;
            this.MaxCheckRetries = MaxCheckRetries;
            this.TimeoutCheck = TimeoutCheck;
            this.IgnoreHttpTimeout = IgnoreHttpTimeout;
            ActualBridgePort = BridgePort;
            ActualSyncPort = SyncPort;
        }

        /// <summary>
        /// Opens the database, starts the crash push on the sync port and serves the modules over
        /// HTTPS on the given port (the certificate bound to that port is the one of the API
        /// configuration directory).
        /// </summary>
        public void Start(int Port)
        {
            if (host != null)
            {
                throw new InvalidOperationException("Already started");
            }
            Logins.Clear();
            Data = new Api2Data(this, connectionString);
            push = new Api2Push(ActualSyncPort, notifyClient);
            push.ErrorMessage += Push_ErrorMessage;
            host = new NancyHost(new Api2Bootstrapper(), new Uri("https://localhost:" + Port));
            host.Start();
        }

        public void Dispose()
        {
            if (host != null)
            {
                host.Stop();
                host.Dispose();
                host = null;
            }
            if (push != null)
            {
                push.ErrorMessage -= Push_ErrorMessage;
                push.Dispose();
                push = null;
            }
            Logins.Clear();
            if (Data != null)
            {
                Data.Dispose();
                Data = null;
            }
        }

        private void Push_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e)
        {
            OnErrorMessage(e);
        }

        internal void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            try
            {
                ErrorMessage?.Invoke(this, e);
            }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Registers a new login and gives its token.
        /// </summary>
        internal static RestUser AddLogin(RestUser User)
        {
            // Expired logins are dropped whenever a new one comes in.
            foreach (var expired in Logins.Where(l => !l.Value.IsValid()).Select(l => l.Key).ToList())
            {
                Logins.TryRemove(expired, out _);
            }
            Logins[User.token] = User;
            return User;
        }
    }

    /// <summary>
    /// Serves the EvvaRex modules only: the token of the Authorization header ("Bearer token")
    /// gives the current user, renewed on each request; an unknown or expired token gives an
    /// ErrorUser, which the modules' authentication refuses. Parameter errors of a route answer as
    /// Api2Response.
    /// </summary>
    public class Api2Bootstrapper : DefaultNancyBootstrapper
    {
        protected override IEnumerable<ModuleRegistration> Modules
        {
            get { return base.Modules.Where(type => type.ModuleType.FullName.StartsWith("EvvaRex.")); }
        }

        protected override void ApplicationStartup(TinyIoCContainer container, IPipelines pipelines)
        {
            base.ApplicationStartup(container, pipelines);

            AddConverter(new RestUserSerializer());
            AddConverter(new UserAlarmSerializer());
            AddConverter(new ModuleAlarmSerializer());
            AddConverter(new ModuleInfoSerializer());
            AddConverter(new BatteryAlarmSerializer());
            AddConverter(new DataFieldSerializer());

            pipelines.BeforeRequest.AddItemToEndOfPipeline(ExtractToken);
            pipelines.OnError.AddItemToEndOfPipeline(HandleErrors);
        }

        private static void AddConverter(JavaScriptConverter converter)
        {
            // The settings are process-wide: a restarted server adds each converter once.
            if (!JsonSettings.Converters.Any(c => c.GetType() == converter.GetType()))
            {
                JsonSettings.Converters.Add(converter);
            }
        }

        private static Response ExtractToken(NancyContext context)
        {
            var authorization = context.Request.Headers.Authorization;
            if (string.IsNullOrWhiteSpace(authorization))
            {
                return null;
            }
            var parts = authorization.Split(new[] { ' ' }, 2);
            if (parts.Length < 2 || !"Bearer".Equals(parts[0], StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            if (Guid.TryParse(parts[1].Trim(), out Guid token) && Api2.Logins.TryGetValue(token, out RestUser user))
            {
                if (user.IsValidAndRenew())
                {
                    context.CurrentUser = user;
                    return null;
                }
                Api2.Logins.TryRemove(token, out _);
                context.CurrentUser = new ErrorUser(user.languageCode, Api2Response.ErrorCodes.not_authenticated);
                return null;
            }
            context.CurrentUser = new ErrorUser("en", Api2Response.ErrorCodes.not_authenticated);
            return null;
        }

        private static dynamic HandleErrors(NancyContext context, Exception exception)
        {
            string languageCode = (context.CurrentUser as RestUser)?.languageCode ?? "en";
            if (exception is Api2Exception)
            {
                return new Api2Response(languageCode, exception).ToJsonResponse();
            }
            return null;
        }
    }
}
