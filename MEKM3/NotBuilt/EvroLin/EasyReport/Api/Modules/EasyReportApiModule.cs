/*
 * Exposes a Nancy HTTP API over crash records. Each route is set up in the constructor as a lambda
 * that checks claims, reads the path crashId, rejects a null id through Preconditions, and hands
 * the work to the injected IEasyReportService along with the current user. Listing, accept and
 * delete go through private helpers; listing and accept choose their behaviour by the concrete
 * identity type. Routes that return no data answer with bare status codes such as NoContent,
 * Created or OK, and the maintenance and unlock routes turn any service exception into BadGateway.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using log4net;
using EvroLin.Common;
using EvroLin.Common.Security;
using EvroLin.EasyReport.Api.Models;
using EvroLin.EasyReport.Api.Services;
using EvroLin.EasyReport.Api.Utils;
using Nancy;
using Nancy.Extensions;
using Nancy.ModelBinding;
using Nancy.Security;
using Sharpility.Base;
namespace EvroLin.EasyReport.Api.Modules
{
    public class EasyReportApiModule : NancyModule
    {
        /// <summary>
        /// The module's single dependency; every crash route reads or changes data through it, so
        /// the module itself keeps no crash state.
        /// </summary>
        private readonly IEasyReportService _easyReportService;

        public EasyReportApiModule(IEasyReportService easyReportService)
        {
            _easyReportService = easyReportService;

            // Liveness probe with no claim check; it answers 204 with an empty body.
            Get["/health/easyreport"] = _ => HttpStatusCode.NoContent;

            // The claim check for the listing runs inside GetCrashes, not here.
            Get["/crash"] = _ => GetCrashes();

            Get["/crash/{crashId}"] = parameters =>
            {
                // RequiresAnyClaim lets either claim through. Accept, maintenance and unlock use
                // RequiresClaims with Authorized alone, so an identity holding only Admin cannot
                // call those routes.
                this.RequiresAnyClaim(new[] {"Admin", "Authorized"});

                var crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                // The claim check runs before the id is read, so an unauthorized caller is
                // rejected even when the id is missing.
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdGet'");
                return _easyReportService.FindCrashByIdForClient(crashId, Context.CurrentUser);
            };

            Delete["/crash/{crashId}"] = parameters =>
            {
                this.RequiresAnyClaim(new[] {"Admin", "Authorized"});

                var crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdDelete'");
                DeleteCrash(crashId);
                return HttpStatusCode.NoContent;
            };

            Post["/crash/{crashId}/accept"] = parameters =>
            {
                this.RequiresClaims(new[] {"Authorized"});

                var crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdAcceptPost'");
                CrashCrashIdAcceptPost(crashId);
                return HttpStatusCode.NoContent;
            };

            Post["/crash/{crashId}/image"] = parameters =>
            {
                this.RequiresAnyClaim(new[] {"Admin", "Authorized"});

                var crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdImagePost'");
                // Group 1 captures everything after boundary=, so "multipart/form-data;
                // boundary=xyz" yields xyz. Any other content type, such as JSON, throws before
                // the body is touched.
                var contentTypeMatcher = new Regex("^multipart/form-data;\\s*boundary=(.*)$", RegexOptions.IgnoreCase);
                if (!contentTypeMatcher.IsMatch(Request.Headers.ContentType))
                {
                    throw new ArgumentException("Multipart expected");
                }

                string boundary = contentTypeMatcher.Match(Request.Headers.ContentType).Groups[1].Value;
                var multipart = new HttpMultipart(Request.Body, boundary);
                string caption = null;
                Stream picture = null;
                // Parts named other than picture or caption are ignored, and if a name repeats,
                // the later part overwrites the earlier one.
                foreach (HttpMultipartBoundary multipartBoundary in multipart.GetBoundaries())
                {
                    string name = multipartBoundary.Name;
                    switch (name)
                    {
                        case "picture":
                            // The part's stream is passed on unread; unlike the caption stream it
                            // is not disposed here.
                            picture = multipartBoundary.Value;
                            break;
                        case "caption":
                            using (var reader = new StreamReader(multipartBoundary.Value))
                            {
                                caption = reader.ReadToEnd();
                            }

                            break;
                    }
                }

                // Caption may stay null when no caption part is sent; only a missing picture fails
                // the request.
                Preconditions.IsNotNull(picture, "Required parameter: 'picture' is missing at 'CrashCrashIdImagePost'");
                _easyReportService.AddImageToCrashForClient(crashId, Context.CurrentUser, picture, caption);
                return HttpStatusCode.Created;
            };

            Post["/crash/{crashId}/maintenance"] = parameters =>
            {
                this.RequiresClaims(new[] {"Authorized"});

                string crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId,
                    "Required parameter: 'crashId' is missing at 'CrashCrashIdMaintenancePost'");
                // Any exception from the service, whatever its cause, becomes a 502 with no body,
                // so the client gets no detail about the failure.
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
                this.RequiresClaims(new[] {"Admin"});

                string crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                // The raw body is read rather than model-bound, so a JSON string literal arrives
                // with its surrounding quotes and is unwrapped below.
                string body = Request.Body.AsString();
                // Strips the quotes around the raw body, e.g. a body of "abc" wrapped in quotes
                // becomes abc; a body without them is kept. A JSON null, an empty or missing body
                // passes null to SetCrashProcessor.
                var json = string.IsNullOrEmpty(body) || body == "null"
                    ? null
                    : body.Length >= 2 && body.StartsWith("\"") && body.EndsWith("\"")
                        ? body.Substring(1, body.Length - 2)
                        : body;
                // The id check comes after the body has been read, but a missing id still stops
                // the request before SetCrashProcessor runs.
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdProcessorPut'");
                _easyReportService.SetCrashProcessor(crashId, json);
                // An empty response carrying a JSON content type, sent with Nancy's default 200
                // status.
                return new Response {ContentType = "application/json"};
            };

            Put["/crash/{crashId}/report"] = parameters =>
            {
                this.RequiresAnyClaim(new[] {"Admin", "Authorized"});

                string crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                CrashReport report = this.Bind<CrashReport>();
                Preconditions.IsNotNull(crashId, "Required parameter: 'crashId' is missing at 'CrashCrashIdReportPut'");
                Preconditions.IsNotNull(report, "Required parameter: 'report' is missing at 'CrashCrashIdReportPut'");
                // Both the binding and the write happen under the current user, leaving per-client
                // handling to SetReportForClient.
                _easyReportService.SetReportForClient(crashId, Context.CurrentUser, report);
                return HttpStatusCode.NoContent;
            };

            Post["/crash/{crashId}/unlock"] = parameters =>
            {
                this.RequiresClaims(new[] {"Authorized"});

                string crashId = Parameters.ValueOf<string>(parameters, Context.Request, "crashId", ParameterType.Path);
                Preconditions.IsNotNull(crashId,
                    "Required parameter: 'crashId' is missing at 'CrashCrashIdUnlockPost'");
                // Same mapping as maintenance: any failure of the unlock call is reported as a
                // 502.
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

        /// <summary>
        /// Chooses the crash set by identity type. An AppUserIdentity sees only crashes for its
        /// app's LannezoUserId, an AppConfigUserIdentity sees all of them, and any other identity
        /// that passed the claim check gets a 403.
        /// </summary>
        private IEnumerable<Crash> GetCrashes()
        {
            this.RequiresAnyClaim(new[] {"Admin", "Authorized"});
            IUserIdentity user = Context.CurrentUser;
            if (user is AppUserIdentity identity)
            {
                // A null LannezoUserId becomes the default Guid instead of throwing, and the query
                // still runs with it.
                Guid lannezoUserId = identity.App.LannezoUserId.GetValueOrDefault();
                return _easyReportService.GetCrashesForSoftwareUser(lannezoUserId);
            } 
            
            if (user is AppConfigUserIdentity)
            {
                return _easyReportService.GetAllCrashes();
            }

            throw new HttpStatusException(HttpStatusCode.Forbidden);
        }

        /// <summary>
        /// Runs after the route has required the Authorized claim. It also demands an
        /// AppUserIdentity with a non-null App, otherwise it answers 403.
        /// </summary>
        private void CrashCrashIdAcceptPost(string crashId)
        {
            IUserIdentity user = Context.CurrentUser;
            // The takeover is logged before the identity check, so rejected attempts are logged
            // too.
            Log.Info($"App {user} Crash #{crashId} Takeover");
            var appUserIdentity = user as AppUserIdentity;
            if (appUserIdentity?.App == null)
            {
                throw new HttpStatusException(HttpStatusCode.Forbidden);
            }

            // The whole identity is passed to the service, not just a user id.
            _easyReportService.AssignCrashToApp(crashId, appUserIdentity);
        }

        /// <summary>
        /// Logs the request, then leaves any per-user handling to DeleteCrashForClient, which
        /// receives the current user.
        /// </summary>
        private void DeleteCrash(string crashId)
        {
            IUserIdentity user = Context.CurrentUser;
            Log.Info($"App {user} Crash #{crashId} Delete/Complete");
            _easyReportService.DeleteCrashForClient(crashId, user);
        }

        /// <summary>
        /// A static logger named after the declaring type and shared by all module instances;
        /// GetCurrentMethod in this static initializer resolves to this class.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
