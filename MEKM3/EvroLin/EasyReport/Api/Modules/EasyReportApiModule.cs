namespace EvroLin.EasyReport.Api.Modules
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using Api.Services;
    using Api.Utils;
    using log4net;
    using global::EvroLin.Common;
    using global::EvroLin.Common.Security;
    using global::EvroLin.EasyReport.Api.Models;
    using Nancy;
    using Nancy.Extensions;
    using Nancy.ModelBinding;
    using Nancy.Security;
    using Sharpility.Base;

    /// <inheritdoc />
    public class EasyReportApiModule : NancyModule
    {
        // ReSharper disable once InconsistentNaming
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IEasyReportService _easyReportService;

        public EasyReportApiModule(IEasyReportService easyReportService)
        {
            _easyReportService = easyReportService;

            // Needs no authentication and always answers 204 with an empty body.
            Get["/health/easyreport"] = _ => HttpStatusCode.NoContent;

            // Claim checks run inside GetCrashes, so this route is protected even though no check
            // appears here.
            Get["/crash"] = _ => GetCrashes();

            Get["/crash/{crashId}"] = parameters =>
            {
                this.RequiresAnyClaim("Admin", "Authorized");

                var crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdGet'");
                return _easyReportService.FindCrashByIdForClient(crashId, Context.CurrentUser);
            };

            Delete["/crash/{crashId}"] = parameters =>
            {
                this.RequiresAnyClaim("Admin", "Authorized");

                var crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdDelete'");
                DeleteCrash(crashId);
                return HttpStatusCode.NoContent;
            };

            Post["/crash/{crashId}/accept"] = parameters =>
            {
                this.RequiresClaims("Authorized");

                var crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdAcceptPost'");
                CrashCrashIdAcceptPost(crashId);
                return HttpStatusCode.NoContent;
            };

            Post["/crash/{crashId}/image"] = parameters =>
            {
                this.RequiresAnyClaim("Admin", "Authorized");

                var crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdImagePost'");
                // The boundary is taken as everything after "boundary=" up to the end of the
                // header, so any parameter after it becomes part of the boundary value.
                var regex = new Regex("^multipart/form-data;\\s*boundary=(.*)$", RegexOptions.IgnoreCase);
                if (!regex.IsMatch(Request.Headers.ContentType))
                {
                    throw new ArgumentException("Multipart expected");
                }

                var boundary = regex.Match(Request.Headers.ContentType).Groups[1].Value;
                var multipart = new HttpMultipart(Request.Body, boundary);
                var boundaries = multipart.GetBoundaries();

                string caption = null;
                Stream picture = null;
                // Parts are matched by name only; when a name repeats, the last part wins, and
                // parts with other names are ignored.
                foreach (var mbr in boundaries)
                {
                    switch (mbr.Name)
                    {
                        case "picture":
                            picture = mbr.Value;
                            break;
                        case "caption":
                            // Disposing the reader also closes the caption part's stream; the
                            // picture stream is left open because the service still reads it after
                            // the loop.
                            using (var reader = new StreamReader(mbr.Value))
                            {
                                caption = reader.ReadToEnd();
                            }

                            break;
                    }
                }

                // The caption is optional and reaches the service as null when absent; only the
                // picture is required.
                Preconditions.IsNotNull(picture, "Required parameter: 'picture' is missing at 'CrashCrashIdImagePost'");

                _easyReportService.AddImageToCrashForClient(crashId, Context.CurrentUser, picture, caption);
                return HttpStatusCode.Created;
            };

            Post["/crash/{crashId}/maintenance"] = parameters =>
            {
                this.RequiresClaims("Authorized");

                string crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdMaintenancePost'");
                // Any failure in the service, including a missing or foreign crash, is reported as
                // 502 rather than passed to the error pipeline.
                try
                {
                    _easyReportService.EnableMaintenanceModeForClient(crashId, Context.CurrentUser);
                    return HttpStatusCode.OK;
                }
                catch (Exception)
                {
                    return HttpStatusCode.BadGateway;
                }
            };

            Put["/crash/{crashId}/processor"] = parameters =>
            {
                // Only admins may assign a processor, and the crash id is checked after the body
                // has already been read.
                this.RequiresClaims("Admin");

                string crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                var body = Request.Body.AsString();
                // Extract the Value from the body by removing possible leading and trailing "" while support null values
                var processorName = string.IsNullOrEmpty(body) || body == "null"
                    ? null
                    : body.Length >= 2 && body.StartsWith("\"") && body.EndsWith("\"")
                        ? body.Substring(1, body.Length - 2)
                        : body;

                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdProcessorPut'");
                _easyReportService.SetCrashProcessor(crashId, processorName);
                // An empty JSON response with status 200, unlike the 204 used by the other update
                // routes.
                return new Response { ContentType = "application/json" };
            };

            Put["/crash/{crashId}/report"] = parameters =>
            {
                this.RequiresAnyClaim("Admin", "Authorized");

                string crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                // Binding runs before the crash id check; the service decides which crash fields
                // the caller may change.
                var body = this.Bind<CrashReport>();

                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdReportPut'");
                Preconditions.IsNotNull(body, "Required parameter: 'report' is missing at 'CrashCrashIdReportPut'");

                _easyReportService.SetReportForClient(crashId, Context.CurrentUser, body);
                return HttpStatusCode.NoContent;
            };

            Post["/crash/{crashId}/unlock"] = parameters =>
            {
                this.RequiresClaims("Authorized");

                string crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdUnlockPost'");
                // Same mapping as maintenance mode: every exception from the service becomes 502.
                try
                {
                    _easyReportService.UnlockCrashForClient(crashId, Context.CurrentUser);
                    return HttpStatusCode.OK;
                }
                catch (Exception)
                {
                    return HttpStatusCode.BadGateway;
                }
            };
        }

        private IEnumerable<Crash> GetCrashes()
        {
            this.RequiresAnyClaim("Admin", "Authorized");

            var user = Context.CurrentUser;
            if (user is AppUserIdentity identity)
            {
                // An app with no linked user id queries with the default id instead of failing.
                return _easyReportService.GetCrashesForSoftwareUser(identity.App.MekmUserId ?? default);
            }

            // Config-based identities see every crash; any other authenticated identity kind is
            // refused with 403 even when it holds the required claim.
            if (user is AppConfigUserIdentity)
            {
                return _easyReportService.GetAllCrashes();
            }

            throw new HttpStatusException(HttpStatusCode.Forbidden);
        }

        private void CrashCrashIdAcceptPost(string crashId)
        {
            var user = Context.CurrentUser;
            // The takeover attempt is logged before the identity check, so refused attempts are
            // logged too.
            Log.Info($"App {user} Crash #{crashId} Takeover");

            // Only app identities that carry an app can take over a crash, so an admin config
            // identity gets 403 here despite passing the claim check.
            if (!(user is AppUserIdentity identity) || identity.App == null)
            {
                throw new HttpStatusException(HttpStatusCode.Forbidden);
            }

            _easyReportService.AssignCrashToApp(crashId, identity);
        }

        private void DeleteCrash(string crashId)
        {
            var user = Context.CurrentUser;
            Log.Info($"App {user} Crash #{crashId} Delete/Complete");
            _easyReportService.DeleteCrashForClient(crashId, user);
        }
    }
}
