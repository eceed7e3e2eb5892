using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace AlroLor
{
    public static class ExceptionHash
    {
        /// <summary>
        /// Gets the hash for the exception. This includes the Exception message, if not SQL, and the StackTrace of it and all inner exceptions;  it's
        /// these that make the unique identifier for our exception.   
        /// Single-digit line numbers have been the cause of most hash collisions, so PATH and LINE-NUMBERS are the hash.  
        /// I'm trying to minimize the background noise by throwing out unnecessary items. 
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <returns>System.String.</returns>
        public static string GetExceptionHash(Exception ex)
        {
            try
            {
                var hashBuilder = new StringBuilder();
                // This is a SQL Error, just to make sure we count all of these as one single message, so that it takes the same number of bursts
                // to cause an LANNEZO alert.  As it stands, every piece of SQL text adds a different signature, so they are counted separately.
                if (ex is SqlException exSql)
                {
                    // Only the error number goes in for SQL errors, so that messages differing
                    // only in SQL text still share one hash.
                    hashBuilder.AppendLine(exSql.Number.ToString());
                }
                else
                {
                    hashBuilder.AppendLine(ex.Message);
                }
                _getStackTrace(hashBuilder, ex);

                byte[] textBytes = Encoding.UTF8.GetBytes(hashBuilder.ToString());
                using (SHA1 sha = SHA1.Create()) { return HexStr(sha.ComputeHash(textBytes)); }
            }
            catch (Exception gx)  // last ditch catch for some kind of exception with no StackTrace to even work with. 
            {
                try
                {
                    // Reporting is wrapped in its own empty catch so that a failure to report
                    // cannot escape the hashing call.
                    MekmErrorApi.ReportError(gx, 1, ApiErrorTypes.ErrorInError, "ExceptionHash", SourceCompanyTypes.unknown);
                }
                catch { }
                // The fallback is never the same twice (time ticks plus a random number), so a
                // failed hash is never grouped with any other; the "ExceptionHash:::" prefix tells
                // it apart from a 40-character hex hash.
                return "ExceptionHash:::" + DateTime.Now.Ticks.ToString("X16") + new Random().Next().ToString("X8");
            }
        }

        public static string GetExceptionHash(Exception ex, string Message)
        {
            try
            {
                var hashBuilder = new StringBuilder();
                // This is a SQL Error, just to make sure we count all of these as one single message, so that it takes the same number of bursts
                // to cause an LANNEZO alert.  As it stands, every piece of SQL text adds a different signature, so they are counted separately.
                if (ex is SqlException exSql)
                {
                    hashBuilder.AppendLine(exSql.Number.ToString());
                }
                else
                {
                    hashBuilder.AppendLine(ex.Message);
                }
                // The caller's message is added after the exception text and before the trace, so
                // one exception with different messages gives different hashes.
                hashBuilder.AppendLine(Message);
                _getStackTrace(hashBuilder, ex);

                byte[] textBytes = Encoding.UTF8.GetBytes(hashBuilder.ToString());
                using (SHA1 sha = SHA1.Create()) { return HexStr(sha.ComputeHash(textBytes)); }
            }
            catch (Exception exIn) // last ditch catch for some kind of exception with no StackTrace to even work with. 
            {
                try
                {
                    MekmErrorApi.ReportError(exIn, 1, ApiErrorTypes.ErrorInError, "ExceptionHash", SourceCompanyTypes.unknown);
                }
                catch { }
                return "ExceptionHash:::" + DateTime.Now.Ticks.ToString("X16") + new Random().Next().ToString("X8");
            }
        }
        public static string GetExceptionHash(string Message, System.Diagnostics.StackTrace st)
        {
            try
            {
                var hashBuilder = new StringBuilder();
                hashBuilder.AppendLine(Message);
                _getStackTrace(hashBuilder, st);

                byte[] textBytes = Encoding.UTF8.GetBytes(hashBuilder.ToString());
                using (SHA1 sha = SHA1.Create()) { return HexStr(sha.ComputeHash(textBytes)); }
            }
            catch (Exception exIn) // last ditch catch for some kind of exception with no StackTrace to even work with. 
            {
                try
                {
                    MekmErrorApi.ReportError(exIn, 1, ApiErrorTypes.ErrorInError, "ExceptionHash", SourceCompanyTypes.unknown);
                }
                catch { }
                return "ExceptionHash:::" + DateTime.Now.Ticks.ToString("X16") + new Random().Next().ToString("X8");
            }
        }
        public static string GetExceptionHash(string Message)
        {
            try
            {
                // A null message throws here and ends in the unique fallback value.
                byte[] textBytes = Encoding.UTF8.GetBytes(Message);
                using (SHA1 sha = SHA1.Create()) { return HexStr(sha.ComputeHash(textBytes)); }
            }
            catch (Exception exIn) // last ditch catch for some kind of exception with no StackTrace to even work with. 
            {
                try
                {
                    MekmErrorApi.ReportError(exIn, 1, ApiErrorTypes.ErrorInError, "ExceptionHash", SourceCompanyTypes.unknown);
                }
                catch { }
                return "ExceptionHash:::" + DateTime.Now.Ticks.ToString("X16") + new Random().Next().ToString("X8");
            }
        }

        #region Support-Routines 
        private static string HexStr(byte[] p)
        {
            // Two hex characters per byte: a 20-byte SHA-1 hash gives 40 characters.
            char[] c = new char[p.Length * 2];
            byte b;
            for (int iX = 0, iY = 0; iX < p.Length; ++iX, ++iY)
            {
                b = (byte)(p[iX] >> 4);
                // Digits 0-9 add 0x30 ('0'); 10-15 add 0x37, giving 'A'-'F', so output is
                // uppercase, e.g. byte 0x3C gives "3C".
                c[iY] = (char)(b > 9 ? b + 0x37 : b + 0x30);
                b = (byte)(p[iX] & 0xF);
                c[++iY] = (char)(b > 9 ? b + 0x37 : b + 0x30);
            }
            return new string(c);
        }

        /// <summary>
        /// Gets the stack trace for the whole set of inner exceptions, logging from the inner-most exception to the outer-most. 
        /// We usually want the OutermostException, but in this case we are wanting the Root cause of the error.   The Innermost error.
        /// </summary>
        /// <param name="sb">The builder the stack trace is appended to.</param>
        /// <param name="ex">The exception passed in to be examined.</param>
        private static void _getStackTrace(StringBuilder sb, Exception ex)
        {
            // Recursing before appending puts the root cause first in the text.
            if (ex.InnerException != null)
            {
                _getStackTrace(sb, ex.InnerException);
                sb.AppendLine("---");
            }
            // Frames come from the exception's own trace with file info requested, so each level
            // lists where it was thrown; inner traces are appended first, giving
            // innermost-to-outermost order with "---" between levels.
            _getStackTrace(sb, new System.Diagnostics.StackTrace(ex, true));
        }

        private static void _getStackTrace(StringBuilder sb, System.Diagnostics.StackTrace st)
        {
            // FrameCount is read once; an empty trace adds nothing, leaving only the message lines
            // to hash.
            for (int iX = 0, iY = st.FrameCount; iX < iY; ++iX)
            {
                StackFrame sf = st.GetFrame(iX);

                string sFile = sf.GetFileName();
                string sShortFile = Path.GetFileName(sFile);
                // Only the immediate folder name and the file name are kept, so the same source
                // hashes alike whatever drive or build root it was compiled under.
                string sProjectDir = Path.GetFileName(Path.GetDirectoryName(sFile));
                sb.Append(sProjectDir);
                sb.Append("\\");
                sb.Append(sShortFile);
                sb.Append(":");
                MethodBase mb = sf.GetMethod();
                // A frame whose method has no declaring type writes "NULL" in its place rather
                // than failing.
                sb.Append(mb.DeclaringType?.FullName ?? "NULL");
                sb.Append(".");
                sb.Append(mb.Name);
                sb.Append("(");

                // NOW GET THE PARAMETERS
                bool bFirst = true;
                foreach (ParameterInfo pi in mb.GetParameters())
                {
                    if (bFirst) { bFirst = false; }
                    else { sb.Append(","); }
                    // Parameter types and names are written so that overloads of one method give
                    // different signatures.
                    sb.Append(pi.ParameterType.Name);
                    sb.Append(" ");
                    sb.Append(pi.Name);
                }
                sb.Append("):");
                // Without symbol files the line number is 0 and the file parts are empty, so
                // frames in one method then hash alike no matter which line failed.
                sb.Append(sf.GetFileLineNumber().ToString());
                sb.AppendLine();
            }
        }

        #endregion

    }
}
