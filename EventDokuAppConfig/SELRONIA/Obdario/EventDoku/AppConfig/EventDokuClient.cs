/*
 * Wraps the generated DefaultApi client and converts its models into the view models shown by the
 * window. Every instance adds a Basic authorization header to its API configuration, and each
 * method awaits one service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IO.Swagger.Api;
using IO.Swagger.Model;

namespace SELRONIA.Obdario.EventDoku.AppConfig
{
    internal class EventDokuClient
    {
        private readonly DefaultApi _api;

        private const string BasicAuthCredentials = "<basic-auth-credentials>";

        internal EventDokuClient(string basePath)
        {
            _api = new DefaultApi(basePath);
            // Added once per instance, so every request made through this client carries the
            // header.
            _api.Configuration.DefaultHeader.Add("Authorization", "Basic " + BasicAuthCredentials);
        }

        internal async Task<List<AppViewModel>> LoadApps()
        {
            var apps = await _api.AppGetAsync();

            // A null IsAuthorized maps to false. An empty or missing user id maps to null;
            // otherwise new Guid parses it and throws FormatException on malformed text.
            return apps.Select(apiApp => new AppViewModel
            {
                Imei = apiApp.Imei,
                UserName = apiApp.UserName,
                IsAuthorized = apiApp.IsAuthorized == true,
                MekmUserId = !string.IsNullOrEmpty(apiApp.MekmUserId)
                    ? new Guid(apiApp.MekmUserId)
                    : (Guid?) null
            }).ToList();
        }

        internal async Task SaveApp(string appId, IO.Swagger.Model.App appToSave)
        {
            await _api.AppAppIdPutAsync(appId, appToSave);
        }

        public async Task DeleteApp(string appId)
        {
            await _api.AppAppIdDeleteAsync(appId);
        }

        internal async Task<List<CrashViewModel>> LoadCrashes()
        {
            var crashes = await _api.CrashGetAsync();

            // Any crash type other than Active, including null, is labeled Passiv. The times are
            // parsed with DateTime.Parse under the current culture, and a missing processor or
            // processing time yields null.
            return crashes.Select(crashApp => new CrashViewModel
            {
                Id = crashApp.Id,
                CrashTime = DateTime.Parse(crashApp.CrashTime),
                CrashType = crashApp.CrashType == Crash.CrashTypeEnum.Active ? 
                    "Aktiv" : "Passiv",
                DriverName = crashApp.DriverName,
                Processor = crashApp.Processor != null ? crashApp.Processor.UserName : null,
                ProcessingTime = crashApp.ProcessingTime != null ? 
                    DateTime.Parse(crashApp.ProcessingTime) : (DateTime?)null,
                Location = crashApp.Location,
                Status = crashApp.Status,
                VehicleName = crashApp.VehicleName
            }).ToList();
        }

        internal async Task DeleteCrash(string crashId)
        {
            await _api.CrashCrashIdDeleteAsync(crashId);
        }

        internal async Task UnassignCrash(string crashId)
        {
            // Passing null as the processor clears the assignment on the service.
            await _api.CrashCrashIdProcessorPutAsync(crashId, null);
        }

        internal async Task<List<SoftwareUser>> LoadSoftwareUsers()
        {
            var users = await _api.SoftwareuserGetAsync();
            return users;
        }
    }
}
