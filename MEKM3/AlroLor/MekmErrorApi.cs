/*
 * Sends exception reports as JSON to an incident web API and reads back a stacktrace hash, an
 * issue key and German and English known-solution texts. Shared static state (API base address,
 * enable mode, default and current reporter, version strings) is loaded from the global settings
 * in the static constructor and refreshed on their Changed event. The static ReportError overloads
 * fill in defaults one step at a time and all end in the static ReportErrorAsync, which builds and
 * posts the payload. If that request fails, it asks MekmGlobalHttp for a new address or proxy,
 * retries once, and saves a working address back to the settings. Instances hold one report, run
 * the same path on a thread-pool thread, and raise an event on the parent control's thread with
 * the solution text or the exception; GetError fetches solutions for an existing hash with the
 * same retry pattern.
 */
using System;
using System.Text;
using System.Threading;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Net;
using MEKM3;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlroLor
{
    /// <summary>
    /// Thrown when the address lookup after a failed request answers ProxyRequired, so callers can
    /// treat that case apart from other failures.
    /// </summary>
    public class MekmErrorProxyRequiredException : Exception
    {
        public MekmErrorProxyRequiredException()
        {
        }
    }

    /// <summary>
    /// Wraps a failed API call together with the raw text that had been received before the
    /// failure.
    /// </summary>
    public class MekmErrorApiException : Exception
    {
        /// <summary>
        /// Holds the response text captured at the first failure; it is "" when the upload or
        /// download itself threw before any answer arrived.
        /// </summary>
        public readonly string LastResponse;

        public MekmErrorApiException(string message, Exception innerException, string lastResponse) : base(message, innerException)
        {
            this.LastResponse = lastResponse;
        }

        /// <summary>
        /// The response is appended after a blank line only when it is non-empty, so a failure with
        /// no answer prints as a plain exception.
        /// </summary>
        public override string ToString()
        {
            if (LastResponse != null && LastResponse.Length > 0)
                return base.ToString() + "\r\n\r\nLastResponse:\r\n" + LastResponse;
            else
                return base.ToString();
        }
    }

    /// <summary>
    /// The static part keeps the report settings shared by the whole process; each instance is one
    /// queued background report.
    /// </summary>
    public class MekmErrorApi : MekmTranslator.TransObject
    {
        /// <summary>
        /// Overwritten in the static constructor from the settings and always given a trailing
        /// slash; a retry may replace it through the ref argument of GetNewIncidentApiDir.
        /// </summary>
        public static string ApiUri = "http://incident.example/api/";
        /// <summary>
        /// The same endpoint takes POSTs of new reports and GETs of the form
        /// ".../exceptionreport/{hash}".
        /// </summary>
        private static string ApiUriExceptionreport { get { return ApiUri + "exceptionreport"; } }
        /// <summary>
        /// The checks below compare this by enum order: below Anonym nothing is sent, above Anonym
        /// the default reporter identity is attached, and only YesAuto allows a custom reporter.
        /// </summary>
        private static MekmGlobalSettings.AutoSendErrorMailTypes ApiEnabled = MekmGlobalSettings.AutoSendErrorMailTypes.NotDefined;

        /// <summary>
        /// The version strings are computed once, when the type is first initialised, before the
        /// static constructor body runs.
        /// </summary>
        private static string _osVersion = System.Environment.OSVersion.VersionString;
        private static string _mekmVersion = GetMekmFileVersion(Application.ExecutablePath);
        private static string _driverVersion = GetFileVersion(Path.Combine(
            Application.StartupPath,
            "SELRONIA.Easykey.NetManager.dll"
            ));
        private static string DefaultReporterName = "";
        private static string DefaultReporterEmail = "";
        /// <summary>
        /// True while the reporter follows the settings; a settings change re-applies the defaults
        /// only in that case.
        /// </summary>
        private static bool IsDefaultReporter = true;
        private static string _actualReporterName = "";
        private static string _actualReporterEmail = "";
        /// <summary>
        /// The source root found in the current stack trace by the static constructor; it stays
        /// null when no trace line carries this file's path.
        /// </summary>
        private static string SourcePath = null;

        public static MekmGlobalSettings.AutoSendErrorMailTypes GetApiEnabled()
        {
            return ApiEnabled;
        }

        private static string GetMekmFileVersion(string filename)
        {
            if (File.Exists(filename))
            {
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(filename);
                StringBuilder sb = new StringBuilder();

                if (fvi.ProductMajorPart >= 10 && fvi.ProductMajorPart <= 99)
                    sb.Append("20");

                sb.Append(fvi.ProductMajorPart.ToString());

                if (fvi.ProductMinorPart != 0)
                {
                    sb.Append(".");
                    sb.Append(fvi.ProductMinorPart.ToString());
                }

                if (fvi.ProductBuildPart != 0)
                {
                    sb.Append(" SR");
                    sb.Append(fvi.ProductBuildPart.ToString());
                }

                if (fvi.ProductPrivatePart != 0)
                {
                    sb.Append(" (");
                    sb.Append(fvi.ProductPrivatePart.ToString());
                    sb.Append(")");
                }

                return sb.ToString();
            }

            return "0.0.0.0";
        }

        /// <summary>
        /// Returns the raw FileVersion resource string, unlike GetMekmFileVersion, which reformats
        /// the product version.
        /// </summary>
        private static string GetFileVersion(string filename)
        {
            if (File.Exists(filename))
            {
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(filename);
                return fvi.FileVersion;
            }

            return "0.0.0.0";
        }

        public static string ActualReporterName
        {
            get { return _actualReporterName; }
        }

        public static string ActualReporterEmail
        {
            get { return _actualReporterEmail; }
        }


        public static string OSVersion
        {
            get { return _osVersion; }
        }

        public static string MekmVersion
        {
            get { return _mekmVersion; }
        }

        public static string DriverVersion
        {
            get { return _driverVersion; }
        }


        /// <summary>
        /// Runs once, before the first use of any static member.
        /// </summary>
        static MekmErrorApi()
        {
            // Lower-case path suffix of this source file as it appears in stack trace lines; each
            // line is lower-cased before the match, so case in the real path does not matter.
            var stackFile = "\\mekmerror\\mekmerrorapi.cs";
            foreach (string l in System.Environment.StackTrace.Split(new char[] { '\r', '\n' }))
            {
                if (l.ToLower().Contains(stackFile))
                {
                    // The position of ":\" is one past the drive letter, so start - 1 is where the
                    // absolute path begins.
                    var start = l.IndexOf(":\\");
                    if (start > 0)
                    {
                        var l2 = l.Substring(start - 1);
                        // The search for the next colon starts at index 2 to skip the drive colon
                        // and finds the one before "line N". Cutting off the suffix length minus
                        // one keeps the trailing backslash. For example,
                        // "C:\src\MekmError\MekmErrorApi.cs" (32 chars) with the 26-char suffix
                        // gives Substring(0, 7) = "C:\src\".
                        start = l2.IndexOf(':', 2);
                        if (start > 0)
                            SourcePath = l2.Substring(0, start - stackFile.Length + 1);
                    }
                }
            }

            Console.WriteLine("MekmErrorApi static Constructor");
            // Takes the address, default reporter and mode from the global settings; the Changed
            // subscription below keeps the last three current.
            ApiUri = MekmGlobalSettings.GlobalSettings.AutoSendErrorApi;
            if (!ApiUri.EndsWith("/"))
                ApiUri += "/";
            DefaultReporterName = MekmGlobalSettings.GlobalSettings.AutoSendErrorName;
            DefaultReporterEmail = MekmGlobalSettings.GlobalSettings.AutoSendErrorEmail;
            ApiEnabled = MekmGlobalSettings.GlobalSettings.AutoSendError;
            MekmGlobalSettings.Changed += new EventHandler(MekmGlobalSettings_Changed);
        }

        public static void PreTranslate()
        {
            PreTranslateEnum(typeof(ApiErrorTypes));
        }

        /// <summary>
        /// Expects the sender to be the settings object itself. The address is not re-read here,
        /// and the current reporter is reset only while it still follows the defaults.
        /// </summary>
        private static void MekmGlobalSettings_Changed(object sender, EventArgs e)
        {
            MekmGlobalSettings mekmGlobalSettings = sender as MekmGlobalSettings;
            DefaultReporterName = mekmGlobalSettings.AutoSendErrorName;
            DefaultReporterEmail = mekmGlobalSettings.AutoSendErrorEmail;
            ApiEnabled = mekmGlobalSettings.AutoSendError;

            if (IsDefaultReporter)
                SetReporterToDefault();
        }


        /// <summary>
        /// An explicit TALBENOR or SELRONIA is returned as given. Otherwise the stack trace is
        /// searched for the markers "\SELRONIA." and "\RWSD\", and the one that occurs first
        /// decides. For example, SELRONIA at 120 and RWSD at 40 gives TALBENOR. A null trace, no
        /// marker, or any exception gives unknown.
        /// </summary>
        public static SourceCompanyTypes GetSourceCompanyTypes(SourceCompanyTypes sourceCompany, string StackTrace)
        {
            try
            {
                switch (sourceCompany)
                {
                    case SourceCompanyTypes.TALBENOR:
                        return SourceCompanyTypes.TALBENOR;

                    case SourceCompanyTypes.SELRONIA:
                        return SourceCompanyTypes.SELRONIA;
                    default:
                        if (StackTrace == null) return SourceCompanyTypes.unknown;

                        int posSelronia = StackTrace.IndexOf(@"\SELRONIA.");
                        int posTalbenor = StackTrace.IndexOf(@"\RWSD\");

                        if (posSelronia < 0 && posTalbenor < 0) return SourceCompanyTypes.unknown;
                        if (posSelronia < 0) return SourceCompanyTypes.TALBENOR;
                        if (posTalbenor < 0) return SourceCompanyTypes.SELRONIA;
                        if (posSelronia < posTalbenor) return SourceCompanyTypes.SELRONIA;
                        if (posTalbenor < posSelronia) return SourceCompanyTypes.TALBENOR;
                        return SourceCompanyTypes.unknown;
                }
            }
            catch
            {
            }

            return SourceCompanyTypes.unknown;
        }

        /// <summary>
        /// Only modes above Anonym carry an identity; Anonym and lower modes send empty name and
        /// email.
        /// </summary>
        public static void SetReporterToDefault()
        {
            if (ApiEnabled > MekmGlobalSettings.AutoSendErrorMailTypes.Anonym)
            {
                _actualReporterName = DefaultReporterName;
                _actualReporterEmail = DefaultReporterEmail;
            }
            else
            {
                _actualReporterName = "";
                _actualReporterEmail = "";
            }

            IsDefaultReporter = true;
        }

        /// <summary>
        /// A custom reporter is accepted only in YesAuto; in any other mode the call falls back to
        /// the defaults and marks the reporter as default again.
        /// </summary>
        public static void SetReporter(string reporterName, string reporterEmail)
        {
            if (ApiEnabled == MekmGlobalSettings.AutoSendErrorMailTypes.YesAuto)
            {
                _actualReporterName = reporterName;
                _actualReporterEmail = reporterEmail;
                IsDefaultReporter = false;
            }
            else
            {
                SetReporterToDefault();
            }

        }


        /// <summary>
        /// Sends ex.ToString() as the stack trace and the chain of messages as the message. A
        /// non-empty source name is prefixed as "[name] "; a null name also differs from "" and
        /// yields "[] ".
        /// </summary>
        public static string[] ReportError(Exception ex, int count, ApiErrorTypes apiErrorType, string sourcename, SourceCompanyTypes sourceCompany)
        {
            if (sourcename != "")
                return ReportError(ex.ToString(), "[" + sourcename + "] " + GetExceptionMessage(ex), count, apiErrorType, sourceCompany);
            return ReportError(ex.ToString(), GetExceptionMessage(ex), count, apiErrorType, sourceCompany);
        }



        /// <summary>
        /// The reporter is read from the static state at call time, not when the error happened.
        /// </summary>
        public static string[] ReportError(string stackTrace, string message, int count, ApiErrorTypes apiErrorType, SourceCompanyTypes sourceCompany)
        {
            return ReportError(stackTrace, message, count, apiErrorType, sourceCompany, _actualReporterName, _actualReporterEmail);
        }

        public static string[] ReportError(string stackTrace, string message, int count, ApiErrorTypes apiErrorType, SourceCompanyTypes sourceCompany, string reporterName, string reporterEmail)
        {
            return ReportError(stackTrace, message, count, apiErrorType, sourceCompany, _mekmVersion, _driverVersion, _osVersion, reporterName, reporterEmail);
        }

        public static string[] ReportError(string stackTrace, string message, int count, ApiErrorTypes apiErrorType, SourceCompanyTypes sourceCompany, string mekmVersion, string driverVersion, string osVersion, string reporterName, string reporterEmail)
        {
            return ReportError(stackTrace, message, count, apiErrorType, sourceCompany, mekmVersion, driverVersion, osVersion, reporterName, reporterEmail, ApiEnabled);
        }

        /// <summary>
        /// The last parameter shadows the static ApiEnabled, so the passed mode decides whether
        /// anything is sent.
        /// </summary>
        public static string[] ReportError(string stackTrace, string message, int count, ApiErrorTypes apiErrorType, SourceCompanyTypes sourceCompany, string mekmVersion, string driverVersion, string osVersion, string reporterName, string reporterEmail, MekmGlobalSettings.AutoSendErrorMailTypes ApiEnabled)
        {
            // Passing false makes the retry lookup use search type Both instead of AutoOnly.
            return ReportErrorAsync(false, stackTrace, message, count, apiErrorType, sourceCompany, mekmVersion, driverVersion, osVersion, reporterName, reporterEmail, ApiEnabled);
        }

        /// <summary>
        /// Despite its name, this runs synchronously on the calling thread; Async only chooses the
        /// proxy search type for the retry. It returns null when sending is off, otherwise [hash,
        /// German solution, English solution, issue key].
        /// </summary>
        public static string[] ReportErrorAsync(bool Async, string stackTrace, string message, int count, ApiErrorTypes apiErrorType, SourceCompanyTypes sourceCompany, string mekmVersion, string driverVersion, string osVersion, string reporterName, string reporterEmail, MekmGlobalSettings.AutoSendErrorMailTypes ApiEnabled)
        {
            // Callers must expect null here; the background callback ends silently on it.
            if (ApiEnabled < MekmGlobalSettings.AutoSendErrorMailTypes.Anonym)
                return null;

            // Prefixes the message with a company code and a type code, for example TALBENOR with
            // DriverError gives "M-DE: ". An unknown company or an unlisted type adds nothing.
            StringBuilder msg = new StringBuilder();
            switch (sourceCompany)
            {
                case SourceCompanyTypes.TALBENOR: msg.Append("M-"); break;
                case SourceCompanyTypes.SELRONIA: msg.Append("D-"); break;
                case SourceCompanyTypes.unknown: break;
            }
            switch (apiErrorType)
            {
                case ApiErrorTypes.ErrorBox: msg.Append("EB: "); break;
                case ApiErrorTypes.Error: msg.Append("E: "); break;
                case ApiErrorTypes.DriverError: msg.Append("DE: "); break;
                case ApiErrorTypes.CriticalError: msg.Append("CE: "); break;
                case ApiErrorTypes.DriverCriticalError: msg.Append("CDE: "); break;
                case ApiErrorTypes.GlobalCriticalError: msg.Append("XXX: "); break;
                case ApiErrorTypes.ErrorInError: msg.Append("EIE: "); break;
            }

            // Line breaks are normalised to "\n" and runs of up to four are collapsed by the two
            // passes, then each becomes " >> ". For example, "a\r\n\r\nb" becomes "a >> b", while
            // five breaks in a row still leave two separators.
            msg.Append(
                message
                .Replace("\r\n", "\n")
                .Replace("\r", "\n")
                .Replace("\n\n", "\n")
                .Replace("\n\n", "\n")
                .Replace("\n", " >> ")
                );

            // SourceCompany is sent as "" for unknown, ReportTime is local time, and the stack
            // trace is normalised so traces from different machines read alike.
            string json = JsonConvert.SerializeObject(new
            {
                Appname = Application.ProductName,
                MekmVer = mekmVersion,
                DriverVer = driverVersion,
                SystemInfoVer = osVersion,
                Count = count,
                Type = apiErrorType.ToString(),
                SourceCompany = (sourceCompany == SourceCompanyTypes.unknown ? "" : sourceCompany.ToString()),
                ReporterName = reporterName,
                ReporterEmail = reporterEmail,
                ReportTime = DateTime.Now,
                Message = msg.ToString(),
                Stacktrace = UniformStacktrace(stackTrace)
            });

            // Declared outside the try so that whatever was received before a failure can be
            // passed on as LastResponse.
            string result = "";
            JObject jsonObject;

            try
            {
                using (var webClient = new System.Net.WebClient())
                {
                    webClient.Encoding = UTF8Encoding.UTF8;

                    webClient.Headers[HttpRequestHeader.ContentType] = "application/json";

                    if (MekmGlobalHttp.UseGlobalProxy)
                        webClient.Proxy = MekmGlobalHttp.GlobalProxy;

                    // A reply that is not a JSON object fails in JObject.Parse and takes the same
                    // retry path as a network error.
                    result = webClient.UploadString(ApiUriExceptionreport, "POST", json);

                    jsonObject = JObject.Parse(result);
                }
            }
            catch (Exception ex)
            {
                var r1 = result;

                // Any failure of the first attempt triggers the lookup, which may change ApiUri
                // through the ref argument and decides whether a retry is made.
                var result2 = MekmGlobalHttp.GetNewIncidentApiDir(null, (Async ? MekmGlobalHttp.MekmGlobalHttpProxySearchType.AutoOnly : MekmGlobalHttp.MekmGlobalHttpProxySearchType.Both), ref ApiUri);
                switch (result2)
                {
                    // All four of these results, Abort included, lead to exactly one more attempt
                    // with whatever address and proxy are now in effect.
                    case MekmGlobalHttp.NewGlobalMekmHttpDirResult.NoChanges: case MekmGlobalHttp.NewGlobalMekmHttpDirResult.NewDir: case MekmGlobalHttp.NewGlobalMekmHttpDirResult.NewProxy:
                    case MekmGlobalHttp.NewGlobalMekmHttpDirResult.Abort:
                        try
                        {
                            using (var webClient = new System.Net.WebClient())
                            {
                                webClient.Encoding = UTF8Encoding.UTF8;

                                webClient.Headers[HttpRequestHeader.ContentType] = "application/json";

                                if (MekmGlobalHttp.UseGlobalProxy)
                                    webClient.Proxy = MekmGlobalHttp.GlobalProxy;

                                result = webClient.UploadString(ApiUriExceptionreport, "POST", json);

                                jsonObject = JObject.Parse(result);
                            }
                        }
                        catch
                        {
                            // If the retry fails, any address the lookup produced is discarded in
                            // favour of the saved one, and the first failure is thrown with its
                            // response.
                            ApiUri = MekmGlobalSettings.GlobalSettings.AutoSendErrorApi;
                            if (!ApiUri.EndsWith("/"))
                                ApiUri += "/";

                            throw new MekmErrorApiException(ex.Message, ex, r1);
                        }

                        // After a successful retry the address in use, new or not, is written back
                        // and saved.
                        MekmGlobalSettings.GlobalSettings.AutoSendErrorApi = ApiUri;
                        MekmGlobalSettings.GlobalSettings.SaveSettings();
                        break;
                    case MekmGlobalHttp.NewGlobalMekmHttpDirResult.ProxyRequired:
                        throw new MekmErrorProxyRequiredException();

                    // Any other lookup result gives up without a retry.
                    default:
                        throw new MekmErrorApiException(ex.Message, ex, r1);
                }

            }

            // Slot 0 is the hash, slots 1 and 2 the solutions, and slot 3 the issue key; a missing
            // key in the reply leaves "" in its slot.
            string[] response = new string[] {
                        (jsonObject.GetValue("StacktraceHash") ?? "").ToString(),
                        "",     // known Solution de
                        "",     // known Solution en
                        (jsonObject.GetValue("IssueKey") ?? "").ToString()
                    };

            // KnownSolutions is turned back into text and parsed again as an object holding "de"
            // and "en".
            var ks = (jsonObject.GetValue("KnownSolutions") ?? "").ToString();

            if (ks != "")
            {
                var jsonObject2 = JObject.Parse(ks);

                // The slots are addressed as language value + 1, so German and English must map
                // onto the two empty slots 1 and 2.
                response[(int)MekmTranslator.Language.German + 1] = (jsonObject2.GetValue("de") ?? "").ToString();
                response[(int)MekmTranslator.Language.English + 1] = (jsonObject2.GetValue("en") ?? "").ToString();
            }

            return response;
        }

        /// <summary>
        /// Normalises a stack trace in three steps: the first SQL ClientConnectionId GUID is
        /// masked, the local source root is swapped for a fixed root path, and "frmMain.cs" is
        /// renamed. Traces from different connections or checkouts then read the same.
        /// </summary>
        private static string UniformStacktrace(string stacktrace)
        {
            // Replace ClientConnectionId of SQL Exceptions
            string result = stacktrace;
            try
            {
                int pos = result.IndexOf("ClientConnectionId:");
                if (pos >= 0)
                {
                    // Takes the 36 characters after the label; a too-short string throws here and
                    // is ignored by the catch.
                    var str = result.Substring(pos + "ClientConnectionId:".Length, "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx".Length);
                    // The Guid is built only to check that those characters are a GUID; if they
                    // are not, the catch leaves the trace unchanged.
                    Guid guid = new Guid(str);
                    result =
                        result.Substring(0, pos + "ClientConnectionId:".Length) +
                        "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx" +
                        result.Substring(pos + "ClientConnectionId:".Length + "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx".Length);
                }
            }
            catch
            { }

            // The "__" and "_" forms are replaced first so that these longer variants are not left
            // half-replaced by the plain root.
            if (SourcePath != null)
                result = result
                    .Replace(SourcePath + "__", @"D:\TALBENOR\")
                    .Replace(SourcePath + "_", @"D:\TALBENOR\")
                    .Replace(SourcePath, @"D:\TALBENOR\");
            return result
                .Replace("frmMain.cs", "frmMain2.cs")
                ;
        }

        /// <summary>
        /// Fetches known solutions for an existing hash and returns [hash, German solution, English
        /// solution]. On failure it follows the same lookup, retry and save pattern as
        /// ReportErrorAsync, but passes the owner window to the lookup and always uses search type
        /// Both.
        /// </summary>
        public static string[] GetError(IWin32Window owner, string selroniaHash)
        {
            string result = "";
            JObject jsonObject;

            try
            {
                using (var webClient = new System.Net.WebClient())
                {
                    webClient.Encoding = UTF8Encoding.UTF8;

                    if (MekmGlobalHttp.UseGlobalProxy)
                        webClient.Proxy = MekmGlobalHttp.GlobalProxy;

                    result = webClient.DownloadString(ApiUriExceptionreport + "/" + selroniaHash);

                    jsonObject = JObject.Parse(result);
                }
            }
            catch (Exception ex)
            {
                var r1 = result;

                var dirResult = MekmGlobalHttp.GetNewIncidentApiDir(owner, MekmGlobalHttp.MekmGlobalHttpProxySearchType.Both, ref ApiUri);
                switch (dirResult)
                {
                    case MekmGlobalHttp.NewGlobalMekmHttpDirResult.NoChanges: case MekmGlobalHttp.NewGlobalMekmHttpDirResult.NewDir: case MekmGlobalHttp.NewGlobalMekmHttpDirResult.NewProxy:
                    case MekmGlobalHttp.NewGlobalMekmHttpDirResult.Abort:

                        try
                        {
                            using (var webClient = new System.Net.WebClient())
                            {
                                webClient.Encoding = UTF8Encoding.UTF8;

                                if (MekmGlobalHttp.UseGlobalProxy)
                                    webClient.Proxy = MekmGlobalHttp.GlobalProxy;

                                result = webClient.DownloadString(ApiUriExceptionreport + "/" + selroniaHash);

                                jsonObject = JObject.Parse(result);
                            }
                        }
                        catch
                        {
                            ApiUri = MekmGlobalSettings.GlobalSettings.AutoSendErrorApi;
                            if (!ApiUri.EndsWith("/"))
                                ApiUri += "/";
                            // A failed retry rethrows the first failure, not the retry's own
                            // exception.
                            throw ex;
                        }

                        MekmGlobalSettings.GlobalSettings.AutoSendErrorApi = ApiUri;
                        MekmGlobalSettings.GlobalSettings.SaveSettings();
                        break;
                    case MekmGlobalHttp.NewGlobalMekmHttpDirResult.ProxyRequired:
                        throw new MekmErrorProxyRequiredException();

                    default:
                        throw new MekmErrorApiException(ex.Message, ex, r1);
                }

            }


            string[] result2 = new string[]
            {
                selroniaHash,
                "",     // known Solution de
                "",     // known Solution en
            };


            var ks = (jsonObject.GetValue("KnownSolutions") ?? "").ToString();

            if (ks != "")
            {
                var jsonObject2 = JObject.Parse(ks);

                result2[(int)MekmTranslator.Language.German + 1] = (jsonObject2.GetValue("de") ?? "").ToString();
                result2[(int)MekmTranslator.Language.English + 1] = (jsonObject2.GetValue("en") ?? "").ToString();
            }

            return result2;
        }

        /// <summary>
        /// Joins the messages of the exception and all inner exceptions, outermost first, for
        /// example "Outer failed &gt;&gt; Inner cause".
        /// </summary>
        private static string GetExceptionMessage(Exception ex)
        {
            StringBuilder result = new StringBuilder();
            for (Exception ex2 = ex; ex2 != null; ex2 = ex2.InnerException)
            {
                if (result.Length > 0)
                    result.Append(" >> ");
                result.Append(ex2.Message);
            }

            return result.ToString();
        }

        /// <summary>
        /// Keeps queued instances referenced while their callback runs; an entry is removed after a
        /// null result or after the response event.
        /// </summary>
        private static List<MekmErrorApi> ErrorApiList = new List<MekmErrorApi>();

        public class ReportErrorEventArgs : EventArgs
        {
            /// <summary>
            /// The solution text in the current UI language; it may be "" when the server knows
            /// none.
            /// </summary>
            public string Sollution;

            public ReportErrorEventArgs(string sollution)
            {
                this.Sollution = sollution;
            }
        }

        public class ReportErrorExceptionEventArgs : EventArgs
        {
            public Exception Ex;

            public ReportErrorExceptionEventArgs(Exception ex)
            {
                this.Ex = ex;
            }
        }

        /// <summary>
        /// Both events are raised on the Parent control's thread when that thread differs from the
        /// caller's.
        /// </summary>
        public event EventHandler<ReportErrorEventArgs> ReportErrorResponse;
        public event EventHandler<ReportErrorExceptionEventArgs> ReportErrorException;

        private Control Parent;
        private string StackTrace;
        private string Message;
        private int Count;
        private ApiErrorTypes ApiErrorType;
        private SourceCompanyTypes SourceCompany;

        /// <summary>
        /// A snapshot taken at construction, so a later change to the settings or reporter does not
        /// affect a report already queued.
        /// </summary>
        private string _MekmVersion;
        private string _DriverVersion;
        private string _OsVersion;
        private string _ReporterName;
        private string _ReporterEmail;
        private MekmGlobalSettings.AutoSendErrorMailTypes _ApiEnabled;


        /// <summary>
        /// Takes the versions, reporter and mode from the current static state; the overloads below
        /// replace the versions, or the reporter and mode, with passed values.
        /// </summary>
        public MekmErrorApi(Control parent, string stackTrace, string message, int count, ApiErrorTypes apiErrorType, SourceCompanyTypes sourceCompany)
        {
            Parent = parent;
            StackTrace = stackTrace;
            Message = message;
            Count = count;
            ApiErrorType = apiErrorType;
            SourceCompany = sourceCompany;
            _MekmVersion = MekmErrorApi.MekmVersion;
            _DriverVersion = MekmErrorApi.DriverVersion;
            _OsVersion = MekmErrorApi.OSVersion;
            _ReporterName = MekmErrorApi.ActualReporterName;
            _ReporterEmail = MekmErrorApi.ActualReporterEmail;
            _ApiEnabled = MekmErrorApi.ApiEnabled;
        }

        public MekmErrorApi(Control parent, string stackTrace, string message, int count, ApiErrorTypes apiErrorType, SourceCompanyTypes sourceCompany, string mekmVersion, string driverVersion, string osVersion)
        {
            Parent = parent;
            StackTrace = stackTrace;
            Message = message;
            Count = count;
            ApiErrorType = apiErrorType;
            SourceCompany = sourceCompany;
            _MekmVersion = mekmVersion;
            _DriverVersion = driverVersion;
            _OsVersion = osVersion;
            _ReporterName = MekmErrorApi.ActualReporterName;
            _ReporterEmail = MekmErrorApi.ActualReporterEmail;
            _ApiEnabled = MekmErrorApi.ApiEnabled;
        }


        public MekmErrorApi(Control parent, string stackTrace, string message, int count, ApiErrorTypes apiErrorType, SourceCompanyTypes sourceCompany, string ReporterName, string ReporterEmail, MekmGlobalSettings.AutoSendErrorMailTypes ApiEnabled)
        {
            Parent = parent;
            StackTrace = stackTrace;
            Message = message;
            Count = count;
            ApiErrorType = apiErrorType;
            SourceCompany = sourceCompany;
            _MekmVersion = MekmErrorApi.MekmVersion;
            _DriverVersion = MekmErrorApi.DriverVersion;
            _OsVersion = MekmErrorApi.OSVersion;
            _ReporterName = ReporterName;
            _ReporterEmail = ReporterEmail;
            _ApiEnabled = ApiEnabled;
        }


        /// <summary>
        /// Returns at once; the report is posted on a thread-pool thread, and its outcome arrives
        /// only through the two events.
        /// </summary>
        public void ReportErrorAsync()
        {
            ErrorApiList.Add(this);
            ThreadPool.QueueUserWorkItem(new WaitCallback(ReportErrorCallback), this);
        }

        /// <summary>
        /// The state is this instance, as passed by ReportErrorAsync.
        /// </summary>
        private void ReportErrorCallback(object state)
        {
            string[] result;
            string solution;
            try
            {
                result = MekmErrorApi.ReportErrorAsync(
                    true,
                    StackTrace, Message, Count, ApiErrorType, SourceCompany,
                    _MekmVersion, _DriverVersion, _OsVersion,
                    _ReporterName, _ReporterEmail,
                    _ApiEnabled);

                if (result == null)
                {
                    try
                    {
                        ErrorApiList.Remove((MekmErrorApi)state);
                    }
                    catch { }
                    return;
                }

                // The language ID "de" picks the German text; every other language gets English.
                switch (MekmTranslator.MekmLanguages.LanguageID)
                {
                    case "de": solution = result[(int)MekmTranslator.Language.German + 1]; break;
                    default: solution = result[(int)MekmTranslator.Language.English + 1]; break;
                }

            }
            catch (Exception ex)
            {
                // Every failure, including ProxyRequired, is delivered through the exception event
                // instead of being thrown on the pool thread.
                OnErrorException(ex);
                return;
            }

            OnErrorResponse(solution);

            try
            {
                ErrorApiList.Remove((MekmErrorApi)state);
            }
            catch { }
        }

        /// <summary>
        /// Calls the handlers synchronously on the control's thread through Invoke; an
        /// ObjectDisposedException from a control that is already gone is ignored, so the result is
        /// dropped.
        /// </summary>
        private void OnErrorResponse(string sollution)
        {
            if (ReportErrorResponse != null)
            {
                try
                {
                    if (Parent.InvokeRequired)
                        Parent.Invoke(ReportErrorResponse, this, new ReportErrorEventArgs(sollution));
                    else
                        ReportErrorResponse.Invoke(this, new ReportErrorEventArgs(sollution));
                }
                catch (ObjectDisposedException)
                { }
            }
        }

        /// <summary>
        /// Mirrors OnErrorResponse for failures: same thread marshalling and same handling of a
        /// disposed control.
        /// </summary>
        private void OnErrorException(Exception ex)
        {
            if (ReportErrorException != null)
            {
                try
                {
                    if (Parent.InvokeRequired)
                        Parent.Invoke(ReportErrorException, this, new ReportErrorExceptionEventArgs(ex));
                    else
                        ReportErrorException.Invoke(this, new ReportErrorExceptionEventArgs(ex));
                }
                catch (ObjectDisposedException)
                { }
            }
        }
    }
}
