/*
 * Configures the Nancy application. Enums are sent in JSON as their names, and only modules from
 * the EvroLin namespace are loaded. Services come from the process-wide TinyIoC container. Each
 * request's Authorization header may set the current user, and selected exceptions are turned into
 * HTTP error responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using log4net;
using EvroLin.Common;
using EvroLin.Common.Repository;
using EvroLin.Common.Security;
using Nancy;
using Nancy.Bootstrapper;
using Nancy.ModelBinding;
using Nancy.Responses;
using Nancy.TinyIoc;

namespace EvroLin.Server
{
    public class NancyBootstrapper : DefaultNancyBootstrapper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected override void ApplicationStartup(TinyIoCContainer container, IPipelines pipelines)
        {
            Log.Debug("ApplicationStartup()");

            base.ApplicationStartup(container, pipelines);

            Nancy.Json.JsonSettings.PrimitiveConverters.Add(new EnumStringConverter());

            // Runs before every request but never rejects one, so a request without a recognized
            // header goes on with no current user.
            pipelines.BeforeRequest.AddItemToEndOfPipeline(context => ExtractAuthorization(container, context));
            pipelines.OnError.AddItemToEndOfPipeline((context, exception) => HandleErrors(exception));
        }

        protected override IEnumerable<ModuleRegistration> Modules
        {
            // Keeps only modules whose full type name starts with "EvroLin.". For example,
            // EvroLin.Api.FooModule is kept and Other.BarModule is skipped.
            get { return base.Modules.Where(type => type.ModuleType.FullName.StartsWith("EvroLin.")); }
        }

        /// <summary>
        /// Overridden with no body, so the base class's container setup does not run.
        /// IAppRepository must already be registered in TinyIoCContainer.Current.
        /// </summary>
        protected override void ConfigureApplicationContainer(TinyIoCContainer container)
        {
        }

        protected override TinyIoCContainer GetApplicationContainer()
        {
            return TinyIoCContainer.Current;
        }

        private static Response ExtractAuthorization(TinyIoCContainer container, NancyContext context)
        {
            var authorization = context.Request.Headers.Authorization;
            if (string.IsNullOrWhiteSpace(authorization))
            {
                return null;
            }
            // Splits only at the first space. "Imei 12345" gives ["Imei", "12345"], while "Imei"
            // alone gives one part and no user.
            var authParts = authorization.Split(new[] { ' ' }, 2);
            if ("Imei".Equals(authParts[0]))
            {
                if (authParts.Length < 2)
                {
                    return null;
                }
                var imei = authParts[1];
                var appEntity = container.Resolve<IAppRepository>().FindByImei(imei);
                if (appEntity != null)
                {
                    context.CurrentUser = new AppUserIdentity(appEntity);
                }
            }
            else if ("Basic <APPCONFIG_CREDENTIALS>" == authorization)
            {
                // Only an exact, case-sensitive match of the whole header against the fixed Basic
                // value gets this identity.
                context.CurrentUser = new AppConfigUserIdentity();
            }
            // Returning null lets Nancy go on to the route. An unknown IMEI or scheme leaves the
            // request anonymous.
            return null;
        }

        private static Response HandleErrors(Exception exception)
        {
            Log.Debug("Request error", exception);
            if (exception is HttpStatusException httpStatusException)
            {
                var statusCode = httpStatusException.StatusCode;
                Log.Info($"Request error {statusCode}");
                // Implicitly converted to a response that carries only that status code.
                return statusCode;
            }
            if (exception is ModelBindingException || exception is ArgumentOutOfRangeException)
            {
                Log.Info(exception.GetType().Name + ": " + exception.Message);
                return new TextResponse(HttpStatusCode.BadRequest, exception.Message);
            }
            // Returning null leaves every other exception to Nancy's default error handling.
            return null;
        }
    }
}
