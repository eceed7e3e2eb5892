/*
 * Fetches text from a fixed base address by GET, or by form POST when post text is given, and
 * recovers from a proxy-authentication (407) error. Get first sends the request directly, or
 * through the stored proxy once one has been set. On a 407 with no stored proxy, it retries
 * through the system default proxy using the current Windows credentials. If that also gets a 407,
 * or no system proxy applies, it asks the user for proxy details in a dialog. The static proxy and
 * useProxy state is shared by all calls, and once set it is never cleared.
 */
namespace LANNEZO
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    public static class AutoWebRequest
    {
        /// <summary>
        /// The url argument is appended by plain string concatenation, so callers pass a path
        /// relative to this base, for example "list.txt".
        /// </summary>
        private static string globalLannezoHttpDir = "https://downloads.example/ftp/app/";
        /// <summary>
        /// Only the Proxy setter turns this on, so it stays false until a proxy attempt has
        /// succeeded or the dialog has been confirmed.
        /// </summary>
        private static bool useProxy = false;
        private static WebProxy proxy = null;

        /// <summary>
        /// Setting Proxy also turns on useProxy permanently. Later calls then skip the fallback
        /// steps.
        /// </summary>
        public static WebProxy Proxy
        {
            get { return proxy; }
            set 
            { 
                proxy = value;
                useProxy = true;
            }
        }

        public static bool UseProxy
        {
            get { return useProxy; }
        }

        /// <summary>
        /// Returns true only for a WebException with ProtocolError status whose HTTP response is
        /// 407; timeouts, name failures and responses without HTTP data all return false.
        /// </summary>
        private static bool IsProxyAuthentificationException(Exception ex)
        {
            WebException we = ex as WebException;
            if (we == null)
            {
                return false;
            }
            if (we.Status != WebExceptionStatus.ProtocolError)
            {
                return false;
            }
            HttpWebResponse response = we.Response as HttpWebResponse;
            if (response == null)
            {
                return false;
            }
            if (response.StatusCode != HttpStatusCode.ProxyAuthenticationRequired)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the body decoded as ISO-8859-1. Other errors are rethrown wrapped. Only a 407
        /// response without a set proxy leads to the fallbacks.
        /// </summary>
        public static string Get(Control parent, string url, string post = null)
        {
            HttpWebRequest webRequest;
            HttpWebResponse response;
            string HTML;
            webRequest = (HttpWebRequest)WebRequest.Create(globalLannezoHttpDir + url);
            if (useProxy)
            {
                webRequest.Proxy = Proxy;
            }
            try
            {
                if (post != null)
                {
                    webRequest.Method = "POST";
                    // The length counts UTF-8 bytes, which matches what the StreamWriter writes
                    // because its default encoding is UTF-8 without a byte-order mark.
                    webRequest.ContentLength = Encoding.UTF8.GetByteCount(post);
                    webRequest.ContentType = "application/x-www-form-urlencoded";
                    using (StreamWriter writer = new StreamWriter(webRequest.GetRequestStream()))
                    {
                        writer.Write(post);
                    }
                }
                using (response = (HttpWebResponse)webRequest.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")))
                {
                    // The body is decoded as ISO-8859-1 whatever charset the server declares, so
                    // each byte becomes exactly one character.
                    HTML = sr.ReadToEnd();
                    return HTML;
                }
            }
            catch (Exception ex)
            {
                // With a proxy already set, or any error other than 407, the call fails here.
                if(useProxy || !IsProxyAuthentificationException(ex))
                {
                    // The new exception copies the message and keeps the original as
                    // InnerException, so the status and response stay reachable.
                    throw new Exception(ex.Message, ex);
                }
            }
            //Try Windows Proxy
            webRequest = (HttpWebRequest)WebRequest.Create(globalLannezoHttpDir + url);
            // Each retry builds a new request because an HttpWebRequest cannot be sent again once
            // GetResponse has been called on it.
            Uri uri = WebRequest.DefaultWebProxy.GetProxy(webRequest.RequestUri);
            // GetProxy returns the request URI itself when no proxy applies; that case goes
            // straight to the manual dialog.
            if (uri != null && uri != webRequest.RequestUri)
            {
                WebProxy lokalProxy = new WebProxy();
                lokalProxy.Address = uri;
                // The proxy authenticates with the logged-on user's credentials, and
                // UseDefaultCredentials also offers them to the target server.
                lokalProxy.Credentials = CredentialCache.DefaultCredentials;
                webRequest.Proxy = lokalProxy;
                webRequest.UseDefaultCredentials = true;
                try
                {
                    if (post != null)
                    {
                        webRequest.Method = "POST";
                        webRequest.ContentLength = Encoding.UTF8.GetByteCount(post);
                        webRequest.ContentType = "application/x-www-form-urlencoded";
                        using (StreamWriter writer = new StreamWriter(webRequest.GetRequestStream()))
                        {
                            writer.Write(post);
                        }
                    }
                    using (response = (HttpWebResponse) webRequest.GetResponse())
                    using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")))
                    {
                        HTML = sr.ReadToEnd();
                        // A working system proxy is kept for all later calls.
                        Proxy = lokalProxy;
                        return HTML;
                    }
                }
                catch (Exception ex)
                {
                    // Any error here other than another 407 is rethrown wrapped. A 407 falls
                    // through to the manual dialog without storing this proxy.
                    if (!IsProxyAuthentificationException(ex))
                    {
                        throw new Exception(ex.Message, ex);
                    }
                }
            }
            //Manual Proxy Request
            using (frmProxy f = new frmProxy(false))
            {
                // Exceptions from this last attempt are not caught, so they reach the caller
                // unwrapped, and the proxy stays stored even if the request fails.
                if (f.ShowDialog(parent) == DialogResult.OK)
                {
                    Proxy = f.Proxy;
                    // Also set as the process-wide default, so other WebRequest users get it.
                    WebRequest.DefaultWebProxy = f.Proxy;
                    webRequest = (HttpWebRequest)WebRequest.Create(globalLannezoHttpDir + url);
                    webRequest.Proxy = Proxy;
                    if (post != null)
                    {
                        webRequest.Method = "POST";
                        webRequest.ContentLength = Encoding.UTF8.GetByteCount(post);
                        webRequest.ContentType = "application/x-www-form-urlencoded";
                        using (StreamWriter writer = new StreamWriter(webRequest.GetRequestStream()))
                        {
                            writer.Write(post);
                        }
                    }
                    using (response = (HttpWebResponse)webRequest.GetResponse())
                    using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1")))
                    {
                        HTML = sr.ReadToEnd();
                        return HTML;
                    }
                }
            }
            // Null is reached only when the dialog closes without OK, so callers must handle a
            // null result.
            return null;
        }
    }
}
