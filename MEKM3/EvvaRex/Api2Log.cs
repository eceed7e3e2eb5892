/*
 * Serves log-entry comments over HTTPS to authenticated users through Nancy routes under the log
 * path. Each handler first turns its route text into a module Guid and, where present, a UTC time
 * and a position. At the first value that fails, it answers with a JSON param_error in the
 * caller's language. It then looks up the log row and its image row while holding the shared
 * data-connection lock. A found row becomes a LogComment with up to five captioned images. A
 * missing specific entry is answered with not_found, while the last-crash lookup returns an empty
 * LogComment instead.
 */
using System;
using System.Globalization;
using ElviLix;
using ValsaRa;
using MEKM3;
using Nancy;
using Nancy.Security;
using Newtonsoft.Json;

namespace EvvaRex
{
    public partial class Api2Log : NancyModule
    {
        public Api2Log()
        {
            ModulePath = "log";

            // Both requirements apply to every route registered below, which is why the handlers
            // can cast Context.CurrentUser to RestUser directly.
            this.RequiresHttps();
            this.RequiresAuthentication();

            Get["/{moduleId}/{logTimeUtc}/{logPosition}/comment"] = parameters => GetLogComment(parameters.moduleId, parameters.logTimeUtc, parameters.logPosition);
            Put["/{moduleId}/{logTimeUtc}/{logPosition}/comment"] = parameters => SetLogComment(parameters.moduleId, parameters.logTimeUtc, parameters.logPosition);

            Get["/lastcrash/{moduleId}"] = parameters => GetLastCrashComment(parameters.moduleId);
        }

        public object GetLogComment( string sModuleId, string sLogTimeUtc, string sLogPosition)
        {
            string sLanguage = ((RestUser)Context.CurrentUser).languageCode;
            string sUserId = ((RestUser)Context.CurrentUser).id.ToString();

            Guid guidModuleId;
            try
            {
                guidModuleId = new Guid(sModuleId);
            }
            catch
            {
                return new Api2Response(sLanguage, Api2Response.ErrorCodes.param_error, "ungültige modulId", "invalid moduleId").ToJsonResponse();
            }

            DateTime datLogTimeUtc;
            try
            {
                // A trailing Z or a '+' means the text carries its own offset, so Parse honours it
                // and ToUniversalTime shifts the result to UTC. Text with a '-' offset reaches the
                // last branch, where Parse still honours the explicit offset.
                if (sLogTimeUtc.EndsWith("Z") || sLogTimeUtc.EndsWith("z") || sLogTimeUtc.Contains("+"))
                {
                    datLogTimeUtc = DateTime.Parse(sLogTimeUtc).ToUniversalTime();
                }
                else
                {
                    // When the first colon comes before the last blank, the text after that blank
                    // is taken as the offset, so '… 10:00 02:00' is parsed as '… 10:00+02:00'. '…
                    // 10:00' has its colon after the blank and falls through. With no blank,
                    // iBlank is -1 and the test is false. With a blank but no colon, -1 is below
                    // iBlank, so the tail is still treated as an offset.
                    int iBlank = sLogTimeUtc.LastIndexOf(' ');
                    if (sLogTimeUtc.IndexOf(':') < iBlank)
                    {
                        //Zeitzone mit Blank angehängt
                        datLogTimeUtc = DateTime.Parse(sLogTimeUtc.Substring(0, iBlank) + "+" + sLogTimeUtc.Substring(iBlank + 1)).ToUniversalTime();
                    }
                    else
                    {
                        // AssumeUniversal reads zone-less text as UTC, but Parse then returns it
                        // converted to local time, so ToUniversalTime is needed to get back to
                        // UTC.
                        datLogTimeUtc = DateTime.Parse(sLogTimeUtc, null, DateTimeStyles.AssumeUniversal).ToUniversalTime();
                    }
                }
            }
            catch
            {
                return new Api2Response(sLanguage, Api2Response.ErrorCodes.param_error, "logTimeUtc ist nicht in ein Datum konvertierbar", "logTimeUtc ist not parsable as date").ToJsonResponse();
            }

            // Position stays null only when the segment is absent, and then yields not_found
            // rather than param_error. Text such as '12a', or a number beyond int range, gives
            // param_error.
            int? logPosition = null;
            if (sLogPosition != null)
            {
                try
                {
                    logPosition = int.Parse(sLogPosition);
                }
                catch
                {
                    return new Api2Response(sLanguage, Api2Response.ErrorCodes.param_error, "logPosition ist nicht in eine Zahl (int) konvertierbar", "logPosition ist not parsable as int").ToJsonResponse();
                }
            }

            if (!logPosition.HasValue)
            {
                return new Api2Response(sLanguage, Api2Response.ErrorCodes.not_found, "logPosition fehlt", "logPosition missing").ToJsonResponse();
            }

            // The row lookup and the image lookup run under one lock on the shared connection
            // object, so no other code locking the same object runs in between. Returning inside
            // the block releases the lock.
            lock (Api2.Data.syncConnection)
            {
                DataSetDx.DxLogRow row = null;
                row = Api2.Data.Dx.GetDxLogRow(guidModuleId, logPosition.Value, datLogTimeUtc);

                if (row == null)
                {
                    return new Api2Response(sLanguage, Api2Response.ErrorCodes.not_found, "Logbuch-Eintrag nicht gefunden", "Logbook entry not found").ToJsonResponse();
                }

                // Null comments become empty strings, so a found entry always carries string
                // comments.
                LogComment resultObj = new LogComment(row.LogTime, row.IsCommentNull() ? "" : row.Comment, row.IsComment2Null() ? "" : row.Comment2);

                // Images are keyed by the row's MemPos and the requested time, not by the position
                // from the URL.
                DataSetDx.DxLogImagesRow imagesRow = Api2.Data.Dx.GetDxLogImageRow(guidModuleId, row.MemPos, datLogTimeUtc);
                if (imagesRow != null)
                {
                    // The five nullable image columns are packed into the array from the front. If
                    // only Image2 and Image4 exist, they land in slots 0 and 1 and slots 2 to 4
                    // stay null. index can reach at most 5, matching the array size set by
                    // LogComment.
                    int index = 0;
                    if (!imagesRow.IsImage1Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption1Null() ? "" : imagesRow.Caption1, imagesRow.Image1);
                    if (!imagesRow.IsImage2Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption2Null() ? "" : imagesRow.Caption2, imagesRow.Image2);
                    if (!imagesRow.IsImage3Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption3Null() ? "" : imagesRow.Caption3, imagesRow.Image3);
                    if (!imagesRow.IsImage4Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption4Null() ? "" : imagesRow.Caption4, imagesRow.Image4);
                    if (!imagesRow.IsImage5Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption5Null() ? "" : imagesRow.Caption5, imagesRow.Image5);
                }

                return resultObj;
            }
        }

        /// <summary>
        /// Finds the crash row for a module no older than maxHoursBack hours before now, defaulting
        /// to 24, and returns it with its images in the same shape as GetLogComment.
        /// </summary>
        public object GetLastCrashComment(string sModuleId)
        {
            string sLanguage = ((RestUser)Context.CurrentUser).languageCode;
            string sUserId = ((RestUser)Context.CurrentUser).id.ToString();

            Guid guidModuleId;
            try
            {
                guidModuleId = new Guid(sModuleId);
            }
            catch
            {
                return new Api2Response(sLanguage, Api2Response.ErrorCodes.param_error, "ungültige modulId", "invalid moduleId").ToJsonResponse();
            }

            lock (Api2.Data.syncConnection)
            {
                DataSetDx.DxLogRow row = null;

                int? nMaxHoursBack;
                try
                {
                    // A query value that cannot be converted returns param_error; a null result
                    // falls back to 24 hours below.
                    nMaxHoursBack = (int?)Request.Query["maxHoursBack"];
                }
                catch
                {
                    return new Api2Response(sLanguage, Api2Response.ErrorCodes.param_error, "maxHoursBack ist nicht in eine Zahl konvertierbar", "maxHoursBack ist not parsable as date").ToJsonResponse();
                }

                // Example: maxHoursBack=6 at 12:00 UTC sets the lower bound to 06:00 UTC.
                DateTime datMinLastCrashUtc = DateTime.UtcNow.AddHours(-1 * (nMaxHoursBack ?? 24));
                row = Api2.Data.Dx.GetDxLogRowByLastCrashWithImages(guidModuleId, datMinLastCrashUtc);

                if (row == null)
                {
                    // No crash in the window is not an error: the caller gets a LogComment whose
                    // time, comments and images array are all null.
                    return new LogComment();
                }

                LogComment resultObj = new LogComment(row.LogTime, row.IsCommentNull() ? "" : row.Comment, row.IsComment2Null() ? "" : row.Comment2);

                // The image lookup uses the found row's LogTime, as no time comes with this
                // request.
                DataSetDx.DxLogImagesRow imagesRow = Api2.Data.Dx.GetDxLogImageRow(guidModuleId, row.MemPos, row.LogTime);
                if (imagesRow != null)
                {
                    int index = 0;
                    if (!imagesRow.IsImage1Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption1Null() ? "" : imagesRow.Caption1, imagesRow.Image1);
                    if (!imagesRow.IsImage2Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption2Null() ? "" : imagesRow.Caption2, imagesRow.Image2);
                    if (!imagesRow.IsImage3Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption3Null() ? "" : imagesRow.Caption3, imagesRow.Image3);
                    if (!imagesRow.IsImage4Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption4Null() ? "" : imagesRow.Caption4, imagesRow.Image4);
                    if (!imagesRow.IsImage5Null()) resultObj.images[index++] = new CaptionedImage(imagesRow.IsCaption5Null() ? "" : imagesRow.Caption5, imagesRow.Image5);
                }

                return resultObj;
            }
        }

    }
}
