/*
 * Sends Apple push notifications through the CorePush APNs sender. Each Api2PushOnlineMessage
 * becomes an AppleNotification JSON payload, and Http2CustomHandler forces HTTP/2 on every
 * request, which APNs requires. SendApnNotificationAsync sends one message at a time over a single
 * HttpClient and retries after 500 ms pauses. It logs test tokens instead of sending them and
 * records tokens that APNs rejects as bad in the shared BadDeviceTokens dictionary. Failures are
 * reported through Api2.Data.OnErrorMessage and do not stop the remaining messages.
 */
using CorePush.Apple;
using NorlaRix;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace EvvaRex
{
    /// <summary>
    /// Serializes as {"aps":{"alert":{"title","body"},"sound","apns-push-type"},"id"}, with aps and
    /// id as the only top-level keys.
    /// </summary>
    public class AppleNotification
    {

        public class ApsPayload
        {
            [JsonProperty("alert")]
            public Alert AlertBody { get; set; }

            [JsonProperty("sound")]
            public string Sound { get; set; } = "default";

            [JsonProperty("apns-push-type")]
            public string PushType { get; set; } = "alert";

            public class Alert
            {
                [JsonProperty("title")]
                public string Title { get; set; }

                [JsonProperty("body")]
                public string Body { get; set; }
            }
        }

        /// <summary>
        /// Title defaults to an empty string, which still serializes as an empty title.
        /// </summary>
        public AppleNotification(Guid id, string message, string title = "")
        {
            Id = id;
            Aps = new ApsPayload { AlertBody = new ApsPayload.Alert { Title = title, Body = message } };
        }

        [JsonProperty("aps")]
        public ApsPayload Aps { get; set; }

        [JsonProperty("id")]
        public Guid Id { get; set; }
    }

    public class Http2CustomHandler : WinHttpHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Set on each request, so requests created with the default version also go out over
            // HTTP/2.
            request.Version = new Version(2, 0);
            return base.SendAsync(request, cancellationToken);
        }
    }

    public class Api2PushOnlineMessage
    {
        /// <summary>
        /// Fixed at construction; ToString joins the three with spaces for the test-token log line.
        /// </summary>
        public readonly string apnDeviceToken;
        public readonly string title;
        public readonly string message;

        public Api2PushOnlineMessage(string apnDeviceToken, string title, string message)
        {
            this.apnDeviceToken = apnDeviceToken;
            this.title = title;
            this.message = message;
        }

        public override string ToString()
        {
            return apnDeviceToken + " " + title + " " + message;
        }
    }

    public class Api2PushOnline
    {
        private const string apnBundleId = "YOUR_APN_BUNDLE_ID";
        private const string apnP8PrivateKey = "YOUR_APN_P8_PRIVATE_KEY";
        private const string apnP8PrivateKeyId = "YOUR_APN_P8_PRIVATE_KEY_ID";
        private const string apnTeamId = "YOUR_APN_TEAM_ID";
        /// <summary>
        /// Public and static, so callers can move later batches to another server type; each batch
        /// reads it when building its settings.
        /// </summary>
        public static ApnServerType apnServerType = ApnServerType.Production;
        public static object syncBadDeviveTokens = new object();
        /// <summary>
        /// Maps each token that APNs rejected as BadDeviceToken to 0; writes here take
        /// syncBadDeviveTokens.
        /// </summary>
        public static Dictionary<string, int> BadDeviceTokens = new Dictionary<string, int>();

        public static async Task SendApnNotificationAsync(List<Api2PushOnlineMessage> messages)
        {
            // Settings and sender are built per call, so a change to apnServerType takes effect on
            // the next batch.
            var apnSettings = new ApnSettings
            {
                AppBundleIdentifier = apnBundleId,
                P8PrivateKey = apnP8PrivateKey,
                P8PrivateKeyId = apnP8PrivateKeyId,
                TeamId = apnTeamId,
                ServerType = apnServerType
            };
            // One HttpClient serves the whole batch and is disposed when the loop ends.
            using (var http = new HttpClient(new Http2CustomHandler()))
            {
                var apn = new ApnSender(apnSettings, http);
                foreach (var message in messages)
                {
                    // Each message gets a fresh Guid as its payload id.
                    var payload = new AppleNotification(Guid.NewGuid(), message.message, message.title);


                    // Tokens starting with MEKMTEST are logged as Info with the message text and
                    // are not sent.
                    if (message.apnDeviceToken.StartsWith("MEKMTEST"))
                    {
                        Api2.Data.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexOnlinePush,
                            MEKM3.WorkerMessageType.Info, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex,
                            "ApplePush", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, message.ToString()));

                        continue;
                    }

                    ApnsResponse response = null;
                    try
                    {
                        try
                        {
                            response = await apn.SendAsync(
                            payload,
                            message.apnDeviceToken);
                            // A response that is not successful gets one retry after 500 ms.
                            if (!response.IsSuccess)
                            {
                                await Task.Delay(500);
                                response = await apn.SendAsync(
                                    payload,
                                    message.apnDeviceToken);
                            }
                        }
                        catch (HttpRequestException)
                        {
                            // An HttpRequestException from either send above leads to a retry
                            // after 500 ms and, if that is not successful, one more, so a message
                            // gets at most four attempts.
                            await Task.Delay(500);
                            response = await apn.SendAsync(
                                payload,
                                message.apnDeviceToken);
                            if (!response.IsSuccess)
                            {
                                await Task.Delay(500);
                                response = await apn.SendAsync(
                                    payload,
                                    message.apnDeviceToken);
                            }
                        }

                        if (!response.IsSuccess)
                        {
                            // BadDeviceToken is logged as a Warning and the token is recorded; any
                            // other reason is logged as an Error.
                            if (response.Error.Reason == ReasonEnum.BadDeviceToken)
                            {
                                lock (syncBadDeviveTokens)
                                {
                                    BadDeviceTokens[message.apnDeviceToken] = 0;
                                }
                                Api2.Data.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexOnlinePush, MEKM3.WorkerMessageType.Warning, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex,
                                    "ApplePush", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, response.Error.Reason.ToString()));
                            }
                            else
                            {
                                Api2.Data.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexOnlinePush, MEKM3.WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex,
                                    "ApplePush", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, response.Error.Reason.ToString()));
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any other exception, including one from a retry inside the catch above,
                        // is reported, and the loop moves on to the next message.
                        Api2.Data.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexOnlinePush, MEKM3.WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex,
                            "ApplePush", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    }
                }
            }
        }
    }
}
