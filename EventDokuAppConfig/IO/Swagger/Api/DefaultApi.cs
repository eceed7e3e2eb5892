using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using IO.Swagger.Client;
using IO.Swagger.Model;
using Newtonsoft.Json;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Client of the EvroLin web API routes the app configuration uses: /app (CommonApiModule),
    /// /crash (EasyReportApiModule) and /softwareuser (MekmSoftwareUserApiModule). Every request
    /// carries Configuration.DefaultHeader; a status outside 2xx or an unreachable server throws
    /// ApiException.
    /// </summary>
    public class DefaultApi
    {
        private static readonly HttpClient Http = new HttpClient();

        public DefaultApi(string basePath)
        {
            Configuration = new Configuration(basePath);
        }

        public Configuration Configuration { get; set; }

        /// <summary>GET /app: all apps.</summary>
        public Task<List<App>> AppGetAsync()
        {
            return CallAsync<List<App>>(HttpMethod.Get, "/app", null);
        }

        /// <summary>PUT /app/{appImei}: saves the app under its IMEI.</summary>
        public Task AppAppIdPutAsync(string appId, App body)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling DefaultApi->AppAppIdPut");
            return CallAsync<object>(HttpMethod.Put, "/app/" + Uri.EscapeDataString(appId), JsonConvert.SerializeObject(body));
        }

        /// <summary>DELETE /app/{appImei}: deletes the app of this IMEI.</summary>
        public Task AppAppIdDeleteAsync(string appId)
        {
            if (appId == null)
                throw new ApiException(400, "Missing required parameter 'appId' when calling DefaultApi->AppAppIdDelete");
            return CallAsync<object>(HttpMethod.Delete, "/app/" + Uri.EscapeDataString(appId), null);
        }

        /// <summary>GET /crash: all crashes.</summary>
        public Task<List<Crash>> CrashGetAsync()
        {
            return CallAsync<List<Crash>>(HttpMethod.Get, "/crash", null);
        }

        /// <summary>DELETE /crash/{crashId}.</summary>
        public Task CrashCrashIdDeleteAsync(string crashId)
        {
            if (crashId == null)
                throw new ApiException(400, "Missing required parameter 'crashId' when calling DefaultApi->CrashCrashIdDelete");
            return CallAsync<object>(HttpMethod.Delete, "/crash/" + Uri.EscapeDataString(crashId), null);
        }

        /// <summary>
        /// PUT /crash/{crashId}/processor: sets the processor's name as a JSON string; null sends
        /// an empty body, which the server takes as no processor (the crash is released).
        /// </summary>
        public Task CrashCrashIdProcessorPutAsync(string crashId, string processor)
        {
            if (crashId == null)
                throw new ApiException(400, "Missing required parameter 'crashId' when calling DefaultApi->CrashCrashIdProcessorPut");
            return CallAsync<object>(HttpMethod.Put, "/crash/" + Uri.EscapeDataString(crashId) + "/processor",
                processor == null ? string.Empty : JsonConvert.SerializeObject(processor));
        }

        /// <summary>GET /softwareuser: the software users an app can be linked to.</summary>
        public Task<List<SoftwareUser>> SoftwareuserGetAsync()
        {
            return CallAsync<List<SoftwareUser>>(HttpMethod.Get, "/softwareuser", null);
        }

        private async Task<T> CallAsync<T>(HttpMethod method, string path, string jsonBody)
        {
            var request = new HttpRequestMessage(method, Configuration.BasePath.TrimEnd('/') + path);
            foreach (var header in Configuration.DefaultHeader)
            {
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            request.Headers.Accept.ParseAdd("application/json");
            if (jsonBody != null)
            {
                request.Content = new StringContent(jsonBody, Encoding.UTF8, "application/json");
            }

            HttpResponseMessage response;
            string content;
            try
            {
                response = await Http.SendAsync(request).ConfigureAwait(false);
                content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
            catch (HttpRequestException exc)
            {
                throw new ApiException(0, "Error calling " + path + ": " + exc.Message, null, exc);
            }
            catch (TaskCanceledException exc)
            {
                throw new ApiException(0, "Error calling " + path + ": timeout", null, exc);
            }

            if (!response.IsSuccessStatusCode)
            {
                throw new ApiException((int)response.StatusCode,
                    "Error calling " + path + ": " + (int)response.StatusCode + " " + response.ReasonPhrase, content);
            }

            if (typeof(T) == typeof(object) || string.IsNullOrWhiteSpace(content))
            {
                return default(T);
            }

            try
            {
                return JsonConvert.DeserializeObject<T>(content);
            }
            catch (JsonException exc)
            {
                throw new ApiException((int)response.StatusCode, "Error reading the answer of " + path + ": " + exc.Message, content, exc);
            }
        }
    }
}
