// Stand-in for CorePush.Apple: sending notifications to Apple's push service (APNs) over HTTP/2.
// The service is outside this network: SendAsync throws HttpRequestException (no connection),
// which is what the real sender gives when the host cannot be reached.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CorePush.Apple
{
    public enum ApnServerType
    {
        Development,
        Production,
    }

    public class ApnSettings
    {
        public string AppBundleIdentifier { get; set; }
        public string P8PrivateKey { get; set; }
        public string P8PrivateKeyId { get; set; }
        public string TeamId { get; set; }
        public ApnServerType ServerType { get; set; }
    }

    /// <summary>Why APNs refused a notification (the "reason" of its answer).</summary>
    public enum ReasonEnum
    {
        BadCollapseId,
        BadDeviceToken,
        BadExpirationDate,
        BadMessageId,
        BadPriority,
        BadTopic,
        DeviceTokenNotForTopic,
        DuplicateHeaders,
        IdleTimeout,
        MissingDeviceToken,
        MissingTopic,
        PayloadEmpty,
        TopicDisallowed,
        BadCertificate,
        BadCertificateEnvironment,
        ExpiredProviderToken,
        Forbidden,
        InvalidProviderToken,
        MissingProviderToken,
        BadPath,
        MethodNotAllowed,
        Unregistered,
        PayloadTooLarge,
        TooManyProviderTokenUpdates,
        TooManyRequests,
        InternalServerError,
        ServiceUnavailable,
        Shutdown,
    }

    public class ApnsError
    {
        public ReasonEnum Reason { get; set; }
        public long? Timestamp { get; set; }
    }

    public class ApnsResponse
    {
        public bool IsSuccess { get; set; }
        public ApnsError Error { get; set; }
    }

    public enum ApnPushType
    {
        Alert,
        Background,
    }

    public class ApnSender
    {
        private static readonly string[] Hosts = { "https://api.development.push.apple.com:443", "https://api.push.apple.com:443" };

        private readonly ApnSettings settings;
        private readonly HttpClient http;

        public ApnSender(ApnSettings settings, HttpClient http)
        {
            this.settings = settings ?? throw new ArgumentNullException(nameof(settings));
            this.http = http ?? throw new ArgumentNullException(nameof(http));
        }

        /// <summary>Sends the notification to the device; here no push service can be reached.</summary>
        public Task<ApnsResponse> SendAsync(object notification, string deviceToken, string apnsId = null, int apnsExpiration = 0,
            int apnsPriority = 10, ApnPushType apnPushType = ApnPushType.Alert, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (notification == null)
                throw new ArgumentNullException(nameof(notification));
            if (string.IsNullOrEmpty(deviceToken))
                throw new ArgumentNullException(nameof(deviceToken));
            var host = Hosts[(int)settings.ServerType];
            throw new HttpRequestException("No connection to the push service " + host + " (no network here).");
        }
    }
}
