/*
 * Fetches a text file over HTTP and, along the way, finds a proxy route that works. That route is
 * kept in the static GlobalProxy and UseGlobalProxy fields, which all instances share. Callers
 * first get the system proxy from GetDefaultProxy and pass it to GetResponseWithAutoProxy,
 * GetResponseWithManualProxy or both. The automatic search tries the stored route, then the system
 * proxy, then a direct connection. The manual search repeats a proxy dialog. The three static
 * lookups read lines one, two and three of the same directory file and keep any changed value.
 * Recipient turns a mail address into the MAPI recipient structure.
 */
using System;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.IO;

namespace MEKM3
	{
	public class Recipient
		{
		public String Address;
		public String DisplayName;
		public MapiMailMessage.RecipientType RecipientType = MapiMailMessage.RecipientType.To;

		public Recipient( String address )
			{
			Address = address;
			}

		public Recipient( String address, String displayName )
			{
			Address = address;
			DisplayName = displayName;
			}

		public Recipient( String address, MapiMailMessage.RecipientType recipientType )
			{
			Address = address;
			RecipientType = recipientType;
			}

		public Recipient( String address, String displayName, MapiMailMessage.RecipientType recipientType )
			{
			Address = address;
			DisplayName = displayName;
			RecipientType = recipientType;
			}

		/// <summary>
		/// With no display name, the address goes into Name and Address stays unset. Otherwise Name
		/// gets the display name and Address the address. RecipientType is cast straight to int, so
		/// the enum's numeric values are what RecipientClass receives.
		/// </summary>
		internal MapiMailMessage.MAPIHelperInterop.MapiRecipDesc GetInteropRepresentation(  )
			{
			MapiMailMessage.MAPIHelperInterop.MapiRecipDesc interop = new MapiMailMessage.MAPIHelperInterop.MapiRecipDesc(  );
			if( DisplayName == null )
				interop.Name = this.Address;
			else
			{
				interop.Name = this.DisplayName;
				interop.Address = this.Address;
			}

			interop.RecipientClass = (int)RecipientType;

			return interop;
			}
		}

	/// <summary>
	/// An instance holds one target address and the last request built for it. The proxy choice
	/// lives in static fields, so a route that worked for one instance is tried first by later
	/// ones.
	/// </summary>
	public class MekmGlobalHttp
		{
		/// <summary>
		/// NewDir means a stored directory changed, and NewProxy means only the proxy route
		/// changed. ProxyRequired and Abort mean no response was obtained. Error covers a failure
		/// or unusable file content.
		/// </summary>
		public enum NewGlobalMekmHttpDirResult { NoChanges, NewDir, NewProxy, Abort, ProxyRequired, Error };
		/// <summary>
		/// The values are not bit flags: Both is 3, and any value without its own case (Test, the
		/// connection test of the global settings) falls to the Both branch of the switch.
		/// </summary>
		public enum MekmGlobalHttpProxySearchType { AutoOnly = 0, ManualOnly = 1, Test = 2, Both = 3 };

		/// <summary>
		/// When true, the automatic search starts with GlobalProxy. True together with a null
		/// GlobalProxy records that a direct connection worked.
		/// </summary>
		public static bool UseGlobalProxy;
		public static WebProxy GlobalProxy;
		private static bool proxyWasAborted;
		public static bool ProxyWasAborted { get { return proxyWasAborted; } }

		private string uriAddress;
		private HttpWebRequest objRequest;

		/// <summary>
		/// Set by the request methods whenever they change the static proxy route. The directory
		/// lookups report it as NewProxy.
		/// </summary>
		public bool newProxy;

		public MekmGlobalHttp( String UriAddress )
			{
			uriAddress = UriAddress;
			}

		/// <summary>
		/// Decodes the whole body as ISO-8859-1. It returns null when the automatic search ended on
		/// a 407 response, and throws MekmGlobalHttpException for other failures.
		/// </summary>
		public static String GetResponseStringWithAutoProxy( String address )
			{
			MekmGlobalHttp http = new MekmGlobalHttp( address );
			HttpWebResponse resp = http.GetResponseWithAutoProxy( http.GetDefaultProxy() );
			if( resp == null )
				return null;

			String result = "";
			using( StreamReader reader = new StreamReader( resp.GetResponseStream(), System.Text.Encoding.GetEncoding( "ISO-8859-1" ) ) )
				{
				result = reader.ReadToEnd();
				reader.Close();
				}
			return result;
			}

		/// <summary>
		/// Reads the body as the automatic variant does, but through the proxy dialog. Null means
		/// the user cancelled it.
		/// </summary>
		public static String GetResponseStringWithManualProxy( IWin32Window owner, String address )
			{
			MekmGlobalHttp http = new MekmGlobalHttp( address );
			HttpWebResponse resp = http.GetResponseWithManualProxy( owner, http.GetDefaultProxy() );
			if( resp == null )
				return null;

			String result = "";
			using( StreamReader reader = new StreamReader( resp.GetResponseStream(), System.Text.Encoding.GetEncoding( "ISO-8859-1" ) ) )
				{
				result = reader.ReadToEnd();
				reader.Close();
				}
			return result;
			}

		/// <summary>
		/// Asks the system default proxy which proxy it would use for this address. GetProxy hands
		/// back the address itself when no proxy applies, and that case becomes null. objRequest is
		/// left holding a fresh request.
		/// </summary>
		public Uri GetDefaultProxy()
			{
			this.objRequest = (HttpWebRequest)HttpWebRequest.Create( this.uriAddress );
			Uri proxyUri = WebRequest.DefaultWebProxy.GetProxy( this.objRequest.RequestUri );

			if( proxyUri != null && proxyUri != this.objRequest.RequestUri )
				return proxyUri;
			else
				return null;
			}

		/// <summary>
		/// Returns the first response from up to three routes: the stored GlobalProxy (only when
		/// UseGlobalProxy is set), the given defaultProxy with the user's default credentials, then
		/// a direct connection. The first exception seen is kept. If any attempt got a 407, it
		/// returns null so the caller can offer the proxy dialog. Otherwise it throws
		/// MekmGlobalHttpException wrapping that first exception.
		/// </summary>
		public HttpWebResponse GetResponseWithAutoProxy( Uri defaultProxy )
			{
			bool isAuthenticationException = false;
			Exception ex = null;

			// Wenn bereits bekannt ist, dass global ein Proxy verwendet werden soll, wird versucht,
			// diesen globalen Proszwy zu verwenden.
			if( UseGlobalProxy )
				{
				// Every attempt builds a new request, because a request that has already been sent
				// cannot be given another proxy.
				this.objRequest = (HttpWebRequest)HttpWebRequest.Create( this.uriAddress );
				this.objRequest.Proxy = GlobalProxy;
				try
					{
					return (HttpWebResponse)this.objRequest.GetResponse();
					}
				catch( Exception original )
					{
					ex = original;
					if( IsProxyAuthentificationException( original ) )
						isAuthenticationException = true;
					}
				}

			// Versuche, den boot-default-Proxy zu nehmen
			this.objRequest = (HttpWebRequest)HttpWebRequest.Create( this.uriAddress );
			// A null defaultProxy means no system proxy, so the method goes straight to the direct
			// attempt.
			if( defaultProxy != null )
				{
				WebProxy proxy = new WebProxy();
				proxy.Address = defaultProxy;
				proxy.Credentials = CredentialCache.DefaultCredentials;

				this.objRequest.Proxy = proxy;
				this.objRequest.UseDefaultCredentials = true;

				try
					{
					HttpWebResponse result = (HttpWebResponse)this.objRequest.GetResponse();

					newProxy = true; // dann ist die Überprüfung eigentlich noch nicht abgeschlossen...
					// Storing the proxy here means later calls in any instance start with it.
					GlobalProxy = proxy;
					UseGlobalProxy = true;
					return result;
					}
				catch( Exception original )
					{
					if( ex == null )
						ex = original;
					if( IsProxyAuthentificationException( original ) )
						isAuthenticationException = true;
					}
				}

			// Versuche, ohne Proxy zu gehen
			try
				{
				this.objRequest = (HttpWebRequest)HttpWebRequest.Create( this.uriAddress );
				this.objRequest.Proxy = null;

				HttpWebResponse result = (HttpWebResponse)this.objRequest.GetResponse();

				// Direct access is stored as UseGlobalProxy true with GlobalProxy null. The update
				// is skipped only when that state is already stored. Example: GlobalProxy was set
				// earlier, so it is cleared now and newProxy is set.
				if( GlobalProxy != null || UseGlobalProxy == false )
					{ // Wenn wir bisher immer mit einem Proxy gearbeitet haben und de plötzlich ohne geht...
					newProxy = true;

					GlobalProxy = null;
					UseGlobalProxy = true;
					}
				return result;
				}
			catch( WebException original )
				{
				if( ex == null )
					ex = original;
				if( IsProxyAuthentificationException( original ) )
					isAuthenticationException = true;
				}

			// Example: the stored proxy answers 407, the system proxy times out and the direct
			// attempt fails. The 407 set the flag, so null is returned and the kept exception is
			// dropped.
			if( !isAuthenticationException )
				throw new MekmGlobalHttpException( MekmTranslator.CommonTranslations.NoInternetAccessException, ex );

			return null;
			}

		/// <summary>
		/// True only for a protocol error whose HTTP response has status 407.
		/// </summary>
		static bool IsProxyAuthentificationException( Exception ex )
			{
			WebException webEx = ex as WebException;
			if( webEx == null )
				return false;
			if( webEx.Status != WebExceptionStatus.ProtocolError )
				return false;

			HttpWebResponse webResp = webEx.Response as HttpWebResponse;
			if( webResp == null )
				return false;
			if( webResp.StatusCode != HttpStatusCode.ProxyAuthenticationRequired )
				return false;

			return true;
			}

		/// <summary>
		/// Shows the proxy dialog until a request succeeds or the user cancels, which returns null.
		/// Only a 407 shows the dialog again; every other error is thrown. A null defaultProxy
		/// opens the dialog with an empty address.
		/// </summary>
		public HttpWebResponse GetResponseWithManualProxy( IWin32Window Owner, Uri defaultProxy )
			{
			// With no owner given, the first open form becomes the dialog's parent.
			if( Owner == null && Application.OpenForms.Count > 0 )
				Owner = Application.OpenForms[ 0 ];

			WebProxy proxy = null;
			while( true )
				{
				// The second argument is true from the second round on, that is, after a proxy
				// entered in the dialog got a 407.
				using( frmProxy frm = new frmProxy( defaultProxy != null ? defaultProxy.AbsoluteUri : String.Empty, proxy != null ) )
					{
					try
						{
						// Key presses in the dialog are passed on to the static AnyKeyPressed
						// event. The finally block detaches the handler whether or not the dialog
						// returns OK.
						frm.AnyKeyPressed += new EventHandler( frm_AnyKeyPressed );
						if( frm.ShowDialog( Owner ) != DialogResult.OK )
							return null;
						}
					finally
						{
						try
							{
							frm.AnyKeyPressed -= new EventHandler( frm_AnyKeyPressed );
							}
						catch
                            {}
						}

					proxy = frm.Proxy;

					try
						{
						this.objRequest = (HttpWebRequest)HttpWebRequest.Create( this.uriAddress );
						this.objRequest.Proxy = proxy;

						HttpWebResponse result = (HttpWebResponse)this.objRequest.GetResponse();

						newProxy = true; // dann ist die Überprüfung doch noch nicht abgeschlossen...
						// The dialog's settings are saved only once the entered proxy has produced
						// a response.
						frm.SaveSettings();
						GlobalProxy = proxy;
						UseGlobalProxy = true;
						return result;
						}
					catch( WebException wexc )
						{
						// Any error other than a 407 response goes to the caller and ends the
						// loop.
						if( wexc.Status != WebExceptionStatus.ProtocolError )
							throw;
						HttpWebResponse webResp = wexc.Response as HttpWebResponse;
						if( webResp == null )
							throw;
						if( webResp.StatusCode != HttpStatusCode.ProxyAuthenticationRequired )
							throw;

						// The next round of the dialog opens with the proxy address that was just
						// rejected.
						defaultProxy = this.objRequest.Proxy.GetProxy( this.objRequest.RequestUri );
						// und weiter geht es...
						}
					}

				Cursor.Current = Cursors.WaitCursor;
				}
			}

		/// <summary>
		/// Static, so subscribers receive key presses from the proxy dialog of every instance.
		/// </summary>
		public static event EventHandler AnyKeyPressed;
		void frm_AnyKeyPressed( object sender, EventArgs e )
			{
			if( AnyKeyPressed != null )
				AnyKeyPressed( sender, e );
			}

		/// <summary>
		/// Runs the full search: automatic first, then the dialog.
		/// </summary>
		public static NewGlobalMekmHttpDirResult GetNewGlobalMekmHttpDir( IWin32Window owner )
			{
			return GetNewGlobalMekmHttpDir( owner, MekmGlobalHttpProxySearchType.Both );
			}
		/// <summary>
		/// Uses the first line of the directory file. If it is an http or https URL that differs
		/// from the stored GlobalMekmHttpDir, it is saved and NewDir is returned. Without a
		/// response the result is ProxyRequired when a system proxy exists and Abort when none
		/// does, though AutoOnly returns ProxyRequired in both cases. Errors are rethrown for
		/// AutoOnly; for every other search type they are shown in an error box and the result is
		/// Error.
		/// </summary>
		public static NewGlobalMekmHttpDirResult GetNewGlobalMekmHttpDir( IWin32Window owner, MekmGlobalHttpProxySearchType ProxySearchType )
			{
			HttpWebResponse resp = null;
			try
				{
				String GlobalMekmHttpDir = "";
				MekmGlobalHttp http = new MekmGlobalHttp( "https://www.dirservice.example/global_mekm_dir.txt" );
				Uri defaultProxy = http.GetDefaultProxy();

				switch( ProxySearchType )
					{
					case MekmGlobalHttpProxySearchType.AutoOnly:
						resp = http.GetResponseWithAutoProxy( defaultProxy );
						if( resp == null )
							return NewGlobalMekmHttpDirResult.ProxyRequired;
						break;
					case MekmGlobalHttpProxySearchType.ManualOnly:
						resp = http.GetResponseWithManualProxy( owner, defaultProxy );
						if( resp == null && defaultProxy != null )
							return NewGlobalMekmHttpDirResult.ProxyRequired;
						if( resp == null )
							return NewGlobalMekmHttpDirResult.Abort;
						break;
					// Test lands here as well. The dialog appears only when a system proxy exists.
					// Example: with no system proxy, a 407 from the stored proxy gives Abort and
					// no dialog is shown.
					case MekmGlobalHttpProxySearchType.Both:
					default:
						resp = http.GetResponseWithAutoProxy( defaultProxy );
						if( resp == null && defaultProxy != null )
							resp = http.GetResponseWithManualProxy( owner, defaultProxy );
						if( resp == null && defaultProxy != null )
							return NewGlobalMekmHttpDirResult.ProxyRequired;
						if( resp == null )
							return NewGlobalMekmHttpDirResult.Abort;
						break;
					}

				using( StreamReader reader = new StreamReader( resp.GetResponseStream(), System.Text.Encoding.GetEncoding( "ISO-8859-1" ) ) )
					{
					// For an empty body ReadLine returns null, StartsWith then throws, and the
					// catch below handles that like any other error.
					GlobalMekmHttpDir = reader.ReadLine();
					reader.Close();
					}

				if( GlobalMekmHttpDir.StartsWith( "http://" ) || GlobalMekmHttpDir.StartsWith( "https://" ) )
					{
					// The plain http form of this one directory is stored as its https form.
					if( GlobalMekmHttpDir == "http://www.dirservice.example/ftp/MEKM/" )
						GlobalMekmHttpDir = "https://www.dirservice.example/ftp/MEKM/";
					if( MekmGlobalSettings.GlobalSettings.GlobalMekmHttpDir != GlobalMekmHttpDir )
						{
						MekmGlobalSettings.GlobalSettings.GlobalMekmHttpDir = GlobalMekmHttpDir;
						MekmGlobalSettings.GlobalSettings.SaveSettings();
						return NewGlobalMekmHttpDirResult.NewDir;
						}
					}
				return http.newProxy ? NewGlobalMekmHttpDirResult.NewProxy : NewGlobalMekmHttpDirResult.NoChanges;
				}
			catch(Exception ex)
				{
				if( ProxySearchType == MekmGlobalHttpProxySearchType.AutoOnly )
					throw;
				frmErrorBox.ShowDialog( null, ErrorNums.InternetError, MekmTranslator.CommonTranslations.InternetAccess, ex );
				}
			finally
				{
				// The response is closed on every exit that obtained one, including the early
				// returns.
				if( resp != null )
					resp.Close();
				}
			return NewGlobalMekmHttpDirResult.Error;
			}
		/// <summary>
		/// Runs the same search but takes the second line as the API directory. A trailing slash is
		/// added, and the value is returned through ApiDir instead of being saved in settings.
		/// Example: a line ending in /api is compared as /api/, and if ApiDir already holds that
		/// value the result is NewProxy or NoChanges. A blank line means no change. A line that is
		/// not an http or https URL gives Error, and so does any exception for every search type,
		/// because the catch swallows it.
		/// </summary>
		public static NewGlobalMekmHttpDirResult GetNewIncidentApiDir( IWin32Window owner, MekmGlobalHttpProxySearchType ProxySearchType, ref string ApiDir )
			{
			HttpWebResponse resp = null;
			try
				{
				String ServiceDir = "";
				MekmGlobalHttp http = new MekmGlobalHttp( "https://www.dirservice.example/global_mekm_dir.txt" );
				Uri defaultProxy = http.GetDefaultProxy();

				switch (ProxySearchType)
					{
					case MekmGlobalHttpProxySearchType.AutoOnly:
						resp = http.GetResponseWithAutoProxy( defaultProxy );
						if (resp == null)
							return NewGlobalMekmHttpDirResult.ProxyRequired;
						break;
					case MekmGlobalHttpProxySearchType.ManualOnly:
						resp = http.GetResponseWithManualProxy( owner, defaultProxy );
						if (resp == null && defaultProxy != null)
							return NewGlobalMekmHttpDirResult.ProxyRequired;
						if (resp == null)
							return NewGlobalMekmHttpDirResult.Abort;
						break;
					case MekmGlobalHttpProxySearchType.Both:
					default:
						resp = http.GetResponseWithAutoProxy( defaultProxy );
						if (resp == null && defaultProxy != null)
							resp = http.GetResponseWithManualProxy( owner, defaultProxy );
						if (resp == null && defaultProxy != null)
							return NewGlobalMekmHttpDirResult.ProxyRequired;
						if (resp == null)
							return NewGlobalMekmHttpDirResult.Abort;
						break;
					}

				using (StreamReader reader = new StreamReader( resp.GetResponseStream(), System.Text.Encoding.GetEncoding( "ISO-8859-1" ) ))
					{
					reader.ReadLine();
					ServiceDir = reader.ReadLine();
					reader.Close();
					}

				if (string.IsNullOrWhiteSpace( ServiceDir ))
					return http.newProxy ? NewGlobalMekmHttpDirResult.NewProxy : NewGlobalMekmHttpDirResult.NoChanges;
				if (ServiceDir.StartsWith( "http://" ) || ServiceDir.StartsWith( "https://" ))
					{
					if (!ServiceDir.EndsWith( "/" ))
						ServiceDir += "/";
					if (ApiDir != ServiceDir)
						{
						ApiDir = ServiceDir;
						return NewGlobalMekmHttpDirResult.NewDir;
						}
					return http.newProxy ? NewGlobalMekmHttpDirResult.NewProxy : NewGlobalMekmHttpDirResult.NoChanges;
					}
				return NewGlobalMekmHttpDirResult.Error;
				}
			catch { }
			finally
				{
				if (resp != null)
					resp.Close();
				}
			return NewGlobalMekmHttpDirResult.Error;
			}
		/// <summary>
		/// Uses the third line, compared with and saved to ServiceLoginDir without slash
		/// normalization. A blank line or a line that is not a URL both give NoChanges or NewProxy,
		/// unlike GetNewIncidentApiDir. Exceptions are rethrown for AutoOnly; for the other search
		/// types they are dropped without a message and the result is Error.
		/// </summary>
		public static NewGlobalMekmHttpDirResult GetNewServiceDir( IWin32Window owner, MekmGlobalHttpProxySearchType ProxySearchType )
			{
			HttpWebResponse resp = null;
			try
				{
				String ServiceDir = "";
				MekmGlobalHttp http = new MekmGlobalHttp( "https://www.dirservice.example/global_mekm_dir.txt" );
				Uri defaultProxy = http.GetDefaultProxy();

				switch( ProxySearchType )
					{
					case MekmGlobalHttpProxySearchType.AutoOnly:
						resp = http.GetResponseWithAutoProxy( defaultProxy );
						if( resp == null )
							return NewGlobalMekmHttpDirResult.ProxyRequired;
						break;
					case MekmGlobalHttpProxySearchType.ManualOnly:
						resp = http.GetResponseWithManualProxy( owner, defaultProxy );
						if( resp == null && defaultProxy != null )
							return NewGlobalMekmHttpDirResult.ProxyRequired;
						if( resp == null )
							return NewGlobalMekmHttpDirResult.Abort;
						break;
					case MekmGlobalHttpProxySearchType.Both:
					default:
						resp = http.GetResponseWithAutoProxy( defaultProxy );
						if( resp == null && defaultProxy != null )
							resp = http.GetResponseWithManualProxy( owner, defaultProxy );
						if( resp == null && defaultProxy != null )
							return NewGlobalMekmHttpDirResult.ProxyRequired;
						if( resp == null )
							return NewGlobalMekmHttpDirResult.Abort;
						break;
					}

				using( StreamReader reader = new StreamReader( resp.GetResponseStream(), System.Text.Encoding.GetEncoding( "ISO-8859-1" ) ) )
					{
					reader.ReadLine();
					reader.ReadLine();
					ServiceDir = reader.ReadLine();
					reader.Close();
					}

				if( string.IsNullOrWhiteSpace( ServiceDir ) )
					return http.newProxy ? NewGlobalMekmHttpDirResult.NewProxy : NewGlobalMekmHttpDirResult.NoChanges;
				if( ServiceDir.StartsWith( "http://" ) || ServiceDir.StartsWith( "https://" ) )
					{
					if( MekmGlobalSettings.GlobalSettings.ServiceLoginDir != ServiceDir )
						{
						MekmGlobalSettings.GlobalSettings.ServiceLoginDir = ServiceDir;
						MekmGlobalSettings.GlobalSettings.SaveSettings();
						return NewGlobalMekmHttpDirResult.NewDir;
						}
					}
				return http.newProxy ? NewGlobalMekmHttpDirResult.NewProxy : NewGlobalMekmHttpDirResult.NoChanges;
				}
			catch
				{
				if( ProxySearchType == MekmGlobalHttpProxySearchType.AutoOnly )
					throw;
				}
			finally
				{
				if( resp != null )
					resp.Close();
				}
			return NewGlobalMekmHttpDirResult.Error;
			}
		}
	}
