using System;
using System.Globalization;
using ValsaRa;
using MEKM3;
using Nancy;
using Nancy.ModelBinding;

namespace EvvaRex
{
    public partial class Api2Log : NancyModule
    {
        /// <summary>
        /// Writes the comments (comment, comment2) and up to five captioned images of the body into
        /// one logbook entry, found as GetLogComment finds it. A comment left out of the body stays
        /// as it was; texts are cut to 250 characters as the log columns take them.
        /// </summary>
        public object SetLogComment(string sModuleId, string sLogTimeUtc, string sLogPosition)
        {
            string sLanguage = ((RestUser)Context.CurrentUser).languageCode;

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
                if (sLogTimeUtc.EndsWith("Z") || sLogTimeUtc.EndsWith("z") || sLogTimeUtc.Contains("+"))
                {
                    datLogTimeUtc = DateTime.Parse(sLogTimeUtc).ToUniversalTime();
                }
                else
                {
                    int iBlank = sLogTimeUtc.LastIndexOf(' ');
                    if (sLogTimeUtc.IndexOf(':') < iBlank)
                    {
                        //Zeitzone mit Blank angehängt
                        datLogTimeUtc = DateTime.Parse(sLogTimeUtc.Substring(0, iBlank) + "+" + sLogTimeUtc.Substring(iBlank + 1)).ToUniversalTime();
                    }
                    else
                    {
                        datLogTimeUtc = DateTime.Parse(sLogTimeUtc, null, DateTimeStyles.AssumeUniversal).ToUniversalTime();
                    }
                }
            }
            catch
            {
                return new Api2Response(sLanguage, Api2Response.ErrorCodes.param_error, "logTimeUtc ist nicht in ein Datum konvertierbar", "logTimeUtc ist not parsable as date").ToJsonResponse();
            }

            int logPosition;
            if (sLogPosition == null || !int.TryParse(sLogPosition, out logPosition))
            {
                return new Api2Response(sLanguage, Api2Response.ErrorCodes.param_error, "logPosition ist nicht in eine Zahl (int) konvertierbar", "logPosition ist not parsable as int").ToJsonResponse();
            }

            LogComment data = this.Bind<LogComment>();

            string comment = Cut(data.comment);
            string comment2 = Cut(data.comment2);
            byte[][] images = new byte[5][];
            string[] captions = new string[5];
            byte imageCount = 0;
            if (data.images != null)
            {
                foreach (CaptionedImage image in data.images)
                {
                    if (image == null || imageCount >= 5)
                        continue;
                    try
                    {
                        images[imageCount] = string.IsNullOrEmpty(image.image) ? null : image.GetImageBytes();
                    }
                    catch (FormatException)
                    {
                        return new Api2Response(sLanguage, Api2Response.ErrorCodes.param_error, "image ist nicht Base64-codiert", "image is not base64 encoded").ToJsonResponse();
                    }
                    captions[imageCount] = Cut(image.caption);
                    imageCount++;
                }
            }

            lock (Api2.Data.syncConnection)
            {
                // The row is changed in place only while the module's mirror is not being
                // programmed, as the driver services do.
                if (!Api2.Data.Dx.Mirror.LockMirror(guidModuleId))
                {
                    return new Api2Response(sLanguage, Api2Response.ErrorCodes.slowdown, "Das Modul wird gerade bearbeitet", "The module is being processed").ToJsonResponse();
                }
                try
                {
                    DataSetDx.DxLogRow row = Api2.Data.Dx.GetDxLogRow(guidModuleId, logPosition, datLogTimeUtc);
                    if (row == null)
                    {
                        return new Api2Response(sLanguage, Api2Response.ErrorCodes.not_found, "Logbuch-Eintrag nicht gefunden", "Logbook entry not found").ToJsonResponse();
                    }

                    if (comment != null)
                        Api2.Data.Dx.taDxLog.SetComment(comment, guidModuleId, logPosition, datLogTimeUtc);
                    if (comment2 != null)
                        Api2.Data.Dx.taDxLog.SetComment2(comment2, guidModuleId, logPosition, datLogTimeUtc);
                    if (imageCount > 0)
                        Api2.Data.Dx.taDxLog.SetImages(imageCount, images[0], images[1], images[2], images[3], images[4], captions[0], captions[1], captions[2], captions[3], captions[4], guidModuleId, logPosition, datLogTimeUtc);
                }
                finally
                {
                    Api2.Data.Dx.Mirror.UnlockMirror(guidModuleId);
                }
            }
            return new Api2Response();
        }

        private static string Cut(string text)
        {
            return text != null && text.Length > 250 ? text.Substring(0, 250) : text;
        }
    }
}
