/*
 * Builds and shows a dialog for an unhandled exception. The full constructor assembles a text
 * report (program, OS, NetManager version, database, computer, time, then the exception either as
 * plain text or encrypted to Base64). It keeps the report in DetailMessage, writes it to a .cerr
 * file in the error folder and, when auto exit is allowed, starts a 120-second countdown. When the
 * form is shown it may report the exception asynchronously through MekmErrorApi and then reacts to
 * that call's response or exception event; the user can also save, view or send the report by
 * hand. A click on any control, or a key press during the proxy search, stops the countdown both
 * here and in the catcher.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MekmGlobalException
{
	public partial class frmCatchGlobalException : MekmTranslator.TransForm
	{
		#region Member variables
		/// <summary>
		/// Owner whose StopAutoExit is called whenever user interaction cancels the countdown.
		/// </summary>
		private CatchGlobalException Catcher;
		/// <summary>
		/// Set only in the plain-text branch of the constructor; when it stays null, Shown starts
		/// no automatic report and the buttons that read it are hidden.
		/// </summary>
		private Exception ex = null;
		/// <summary>
		/// Full report text built once by the constructor; written to disk, shown by btnViewError
		/// and saved by btnSaveError.
		/// </summary>
		private string DetailMessage;
		/// <summary>
		/// Seconds left before auto exit; tmrAutoExit lowers it by one per 1000 ms tick.
		/// </summary>
		private int AutoExitTime;
		private string AutoExitText = "";
		/// <summary>
		/// Path of the .new file written from SerializableError; stays "" when it was not written,
		/// and btnExit_Click deletes it when it is set.
		/// </summary>
		private string AutoExitFileName = "";
		/// <summary>
		/// Path of the .cerr report file, reset to "" when writing it fails.
		/// </summary>
		private string Filename = "";
		/// <summary>
		/// Set before the automatic report starts, so Shown never starts a second one.
		/// </summary>
		private bool TryEmailSent = false;
		private string FullVersion = "";
		private string Subject = "";
		/// <summary>
		/// Kept in a field so FrmCatchGlobalException_Disposed can unhook its events.
		/// </summary>
		private AlroLor.MekmErrorApi ErrorApi;

		/// <summary>
		/// Cache for ExtExists: null means not checked yet, so the file check runs at most once per
		/// process.
		/// </summary>
		private static bool? extExists = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Registers the translation keys used by this form with their German defaults; it builds
		/// no report and sets no exception.
		/// </summary>
		public frmCatchGlobalException()
		{
				InitializeComponent();
				this.Translate();
				this.Translate("MekmCriticalError", "KritischerFehler");
				this.Translate("CriticalError", "{0} - Kritischer Fehler!");
				this.Translate("AutoExitText", "Das Programm wird in {0} Sekunden automatisch beendet!");
				this.Translate("WillInform", "Sie werden unter der E-Mail Adresse < {0} > informiert,\nsobald eine Lösung für diesen Fehler bekannt ist");
				this.Translate("ErrorInErrorApi", "Fehler beim Senden der Fehlermeldung!");
		}

		static bool ExtExists
		{
			get
			{
				if (!extExists.HasValue)
				{
					// Case-insensitive test of the executable path, so either the extension DLL
					// beside the program or that executable name makes this true.
					extExists = File.Exists(Path.Combine(Application.StartupPath, "MekmErrorExt.dll")) || Application.ExecutablePath.ToLowerInvariant().EndsWith("\\mobileeasykeycommunicator.exe");
				}
				return extExists.Value;
			}
		}

		/// <summary>
		/// Its result is compared in the constructor to choose between the plain and the encrypted
		/// report.
		/// </summary>
		static string GetErrorExt()
		{
			return MEKM3.MekmErrorExt.GetErrorExt();
		}

		/// <summary>
		/// Hooks frm_AnyClick on the control and, recursively, on all its children, so a click
		/// anywhere cancels the countdown; controls added later are not hooked.
		/// </summary>
		private void SetAnyClick(Control ctrl)
		{
			ctrl.Click += new EventHandler(this.frm_AnyClick);
			foreach (Control child in ctrl.Controls)
			{
				this.SetAnyClick(child);
			}
		}

		/// <summary>
		/// Passes an empty SourceName, so the report header falls back to "Critical Error".
		/// </summary>
		public frmCatchGlobalException(CatchGlobalException catcher, System.Exception ex, string ProgramName, string FullVersion, string ExitText, string ExitButtonText, bool MayAutoExit) :
				this(catcher, ex, "", ProgramName, FullVersion, ExitText, ExitButtonText, MayAutoExit)
		{
		}

		public frmCatchGlobalException(CatchGlobalException catcher, System.Exception ex, string SourceName,string ProgramName,string FullVersion, string ExitText,string ExitButtonText,bool MayAutoExit)
		{
			this.FullVersion = FullVersion;
			this.Catcher = catcher;
			InitializeComponent();
			Translate();
			// Captured after Translate so btnMailError_Click can restore the translated text after
			// status messages have overwritten the label.
			this.sendingError = this.lblSending.Text;
			// With AutoSize off and ellipsis on, long status texts such as exception messages are
			// cut off instead of widening the label.
			this.lblSending.AutoSize = false;
			this.lblSending.AutoEllipsis = true;
			SetAnyClick(this);
			// With the default format, ProgramName "App" and FullVersion "3.1" give "App 3.1 -
			// Kritischer Fehler!".
			this.Text = string.Format(this.Translate("CriticalError", "{0} - {1}"),
				ProgramName + " " + FullVersion, "Kritischer Fehler!");
			// An empty ExitButtonText keeps the designer's button text.
			if (ExitButtonText != "")
				this.btnExit.Text = ExitButtonText;

			// Failure to create the folder is ignored; the later file writes each check
			// Directory.Exists and are skipped.
			try
			{
				if (!Directory.Exists(MEKM3.MekmUserSettings.ApplicationDataPath + "\\error\\"))
				{
					Directory.CreateDirectory(MEKM3.MekmUserSettings.ApplicationDataPath + "\\error\\");
				}
			}
			catch
			{
			}

			// Stays "" when the DLL is missing or unreadable, so the report line then reads
			// "NetManager.dll ()".
			string NetManagerVersion = "";
			try
			{
				var NetManagerDllPath = Path.Combine(Application.StartupPath, "SELRONIA.Easykey.NetManager.dll");
				if (File.Exists(NetManagerDllPath))
				{
					NetManagerVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(NetManagerDllPath).ProductVersion;
				}
			}
			catch
			{
			}

			var builder = new StringBuilder();
			if (SourceName == "")
			{
				builder.AppendLine("Critical Error");
			}
			else
			{
				builder.AppendLine(SourceName);
			}
			builder.AppendLine("-------------------------------------------------------------");
			builder.AppendLine(ProgramName + ": " + FullVersion);
			builder.AppendLine("-------------------------------------------------------------");
			try
			{
				builder.AppendLine(Environment.OSVersion.VersionString);
			}
			catch (Exception ex2)
			{
				builder.AppendLine(ex2.Message);
			}
			builder.AppendLine("NetManager.dll (" + NetManagerVersion + ")");

			// Both default to "" when their lookups throw; the same values also go into
			// SerializableError.
			string database = "";
			string computerName = "";
			try
			{
				database = CatchGlobalException.LastServerDatabase;
			}
			catch
			{
			}
			try
			{
				computerName = SystemInformation.ComputerName;
			}
			catch
			{
			}
			builder.AppendLine("Database: " + database);
			builder.AppendLine("Rechner: " + computerName);
			// One timestamp is used for the label and the report, so both show the same time.
			var now = DateTime.Now;
			lblDate.Text = now.ToShortDateString() + " " + now.ToLongTimeString();
			builder.AppendLine("Datum: " + now.ToShortDateString() + " " + now.ToLongTimeString());

			if (ExtExists && GetErrorExt() == "ERROR_EXT_TOKEN_PLACEHOLDER")
			{
				builder.AppendLine("-------------------------------------------------------------");
				builder.AppendLine(GetExceptionMessage(ex));
				builder.AppendLine("-------------------------------------------------------------");
				builder.AppendLine(ex.ToString());

				lblExitProgram.Text = ExitText;
				this.ex = ex;
				txtError.Text = GetExceptionMessage(ex);
				Subject = "CRITICAL ERROR: " + txtError.Text;

				if (MayAutoExit)
				{
					// The .new file is written only when auto exit is allowed; its name has
					// seconds resolution.
					if (Directory.Exists(MEKM3.MekmUserSettings.ApplicationDataPath + "\\error\\"))
					{
						try
						{
							AutoExitFileName = MEKM3.MekmUserSettings.ApplicationDataPath + "\\error\\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".new";
							SerializableError se = new SerializableError(
								ex,
								AlroLor.ApiErrorTypes.GlobalCriticalError,
								AlroLor.MekmErrorApi.GetSourceCompanyTypes(AlroLor.SourceCompanyTypes.unknown, ex.ToString()),
								SourceName,
								ProgramName,
								AlroLor.MekmErrorApi.MekmVersion,
								AlroLor.MekmErrorApi.DriverVersion,
								AlroLor.MekmErrorApi.OSVersion,
								database,
								computerName,
								now);
							se.SaveToFile(AutoExitFileName);
						}
						catch (Exception ex3)
						{
							// Failures while saving are silent unless a debugger is attached.
							if (System.Diagnostics.Debugger.IsAttached)
							{
								MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Error while saving error", ex3);
							}
						}
					}
				}
			}
			else
			{
				builder.AppendLine("==========");
				// Message chain and full exception text are encrypted with PasswordToBase64 using
				// a fixed key and value; ex stays null and the save, view and send buttons are
				// hidden, so nothing readable is shown.
				builder.AppendLine(frmCatchGlobalException.PasswordToBase64(GetExceptionMessage(ex), "KEY_PLACEHOLDER_24_CHARS", (Int64)389405253097));
				builder.AppendLine("==========");
				builder.AppendLine(frmCatchGlobalException.PasswordToBase64(ex.ToString(), "KEY_PLACEHOLDER_24_CHARS", (Int64)389405253097));

				lblExitProgram.Text = ExitText;
				this.ex = null;
				txtError.Text = MekmTranslator.CommonTranslations.CriticalError;
				Subject = "CRITICAL ERROR";
				btnSaveError.Visible = false;
				btnViewError.Visible = false;
				btnSendError.Visible = false;
			}
			DetailMessage = builder.ToString();

			if (MayAutoExit)
			{
				AutoExitText = Translate("AutoExitText", "Das Programm wird in {0} Sekunden automatisch beendet!");
				// 120 ticks at the timer's 1000 ms interval.
				AutoExitTime = 120; // 120 Sekunden
				tmrAutoExit.Enabled = true;
			}
			try
			{
				if (Directory.Exists(MEKM3.MekmUserSettings.ApplicationDataPath + "\\error\\"))
				{
					Filename = MEKM3.MekmUserSettings.ApplicationDataPath + "\\error\\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".cerr";
					using (StreamWriter writer = new StreamWriter(Filename))
					{
						// First folds CRLF to LF, then expands every LF to CRLF, so "a\r\nb\nc"
						// becomes "a\r\nb\r\nc" without doubling any CR.
						writer.WriteLine(builder.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n"));
						writer.Flush();
					}
				}
			}
			catch
			{
				Filename = "";
			}
		}
		#endregion

		#region Methods
		private void btnSaveError_Click(object sender, EventArgs e)
		{
			// Spaces in the translated text become underscores, and a second-resolution timestamp
			// makes the default name unique per second.
			saveFileDialog1.FileName = "MEKM-"+Translate("MekmCriticalError", "KritischerFehler").Replace(" ", "_") + "_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".txt";
			if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				using (System.IO.Stream fileStream = saveFileDialog1.OpenFile())
				{
					using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fileStream))
					{
						writer.Write(DetailMessage);
						writer.Flush();
					}
				}
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// The .new file is removed only on this click; when the timer closes the form, this
			// handler does not run and the file stays.
			if (AutoExitFileName != "")
			{
				File.Delete(AutoExitFileName);
			}
		}

		private string GetExceptionMessage(Exception ex)
		{
			return GetExceptionMessage(ex, "\n");
		}

		/// <summary>
		/// Walks the InnerException chain and joins the messages; an outer "A" with inner "B" gives
		/// "A\nB", and a null exception gives "".
		/// </summary>
		private string GetExceptionMessage(Exception ex, string Separator)
		{
			var sb = new StringBuilder();
			Exception ex2 = ex;
			while (ex2 != null)
			{
				if (sb.Length > 0)
				{
					sb.Append(Separator);
				}
				sb.Append(ex2.Message);
				ex2 = ex2.InnerException;
			}
			return sb.ToString();
		}

		/// <summary>
		/// An OK result from frmText opens the save dialog with the same report.
		/// </summary>
		private void btnViewError_Click(object sender, EventArgs e)
		{
			using (var frm = new frmText(txtError.Text, DetailMessage))
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					btnSaveError_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Manual send: asks for name and e-mail, then calls ReportError synchronously under a wait
		/// cursor. Index 1 of the answer holds the German solution and index 2 the other one; index
		/// 3, when present, holds an id.
		/// </summary>
		private void btnMailError_Click(object sender, EventArgs e)
		{
			using (var frm = new MEKM3.frmErrorApiName())
			{

				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					Cursor.Current = Cursors.WaitCursor;
					this.lblSending.Text = this.sendingError;
					this.lblSending.Visible = true;
					string solution = "";
					string id = "";
					try
					{
						var errorAnswer = AlroLor.MekmErrorApi.ReportError(ex.ToString(), ex.Message, 1,
							AlroLor.ApiErrorTypes.GlobalCriticalError,
							AlroLor.MekmErrorApi.GetSourceCompanyTypes
								(AlroLor.SourceCompanyTypes.unknown, ex.ToString()),
							AlroLor.MekmErrorApi.MekmVersion,
							AlroLor.MekmErrorApi.DriverVersion,
							AlroLor.MekmErrorApi.OSVersion,
							frm.SendErrorName, frm.SendErrorEmail, MEKM3.MekmGlobalSettings.AutoSendErrorMailTypes.YesDefault);
						if (MekmTranslator.MekmLanguages.LanguageID == "de")
						{
							solution = errorAnswer[1];
						}
						else
						{
							solution = errorAnswer[2];
						}
						if (errorAnswer.Length >= 4)
							id = errorAnswer[3];
					}
					catch (AlroLor.MekmErrorProxyRequiredException)
					{
						// A proxy requirement is shown in the status label and ends the send
						// without a dialog.
						Cursor.Current = Cursors.Default;
						this.lblSending.Text = MekmTranslator.CommonTranslations.ProxyAuthentificationRequired;
						return;
					}
					catch (Exception exErrorApi)
					{
						Cursor.Current = Cursors.Default;
						MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ErrorInErrorApi,
													 MekmTranslator.CommonTranslations.ErrorApiError, exErrorApi);
						return;
					}
					Cursor.Current = Cursors.Default;
					// An empty solution opens frmNoSollution with the id and contact data; clicks
					// in either child dialog are routed to frm_AnyClick so they also stop the
					// countdown.
					if (solution == "")
					{
						this.lblSending.Text = MekmTranslator.CommonTranslations.NoSolutionKnown;
						using (var frmNoSollution = new frmNoSollution(ex.Message, id, frm.SendErrorName, frm.SendErrorEmail))
						{
							frmNoSollution.AnyClick += new EventHandler(this.frm_AnyClick);
							frmNoSollution.ShowDialog(this);
							frmNoSollution.AnyClick -= new EventHandler(this.frm_AnyClick);
						}
					}
					else
					{
						this.lblSending.Text = this.Translate("SollutionFound", "Lösung gefunden");
						using (var frmInfo = new MEKM3.frmErrorApiSolvedBoxRtf(Subject, solution))
						{
							frmInfo.AnyClick += new EventHandler(this.frm_AnyClick);
							frmInfo.ShowDialog(this);
							frmInfo.AnyClick -= new EventHandler(this.frm_AnyClick);
						}
					}
				}
				return;
			}
		}

		/// <summary>
		/// Stops the local countdown, tells the catcher to stop its own, and hides the countdown
		/// label.
		/// </summary>
		void frm_AnyClick(object sender, EventArgs e)
		{
			this.tmrAutoExit.Stop();
			this.Catcher.StopAutoExit();
			this.lblAutoExit.Visible = false;
		}
		#endregion

		#region Events
		/// <summary>
		/// The label first appears on the first tick, showing 119; at zero the form closes with
		/// DialogResult.Abort.
		/// </summary>
		private void tmrAutoExit_Tick(object sender, EventArgs e)
		{
			AutoExitTime--;
			if (AutoExitTime <= 0)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Abort;
				this.Close();
				return;
			}
			lblAutoExit.Text = string.Format(AutoExitText, AutoExitTime);
			lblAutoExit.Visible = true;
		}

		#region PasswordToBase64
		/// <summary>
		/// Password encription
		/// </summary>
		/// <param name="Data">A Password in normal readable form</param>
		/// <returns>Base64</returns>
		public static string PasswordToBase64(string Data, string key, Int64 dbID)
		{
			// An empty input returns "" without encrypting.
			if (Data == "")
				return "";

			try
			{
				// TripleDES with the key's ASCII bytes as key and the 8 bytes of dbID as IV, which
				// matches the 8-byte block size; the ciphertext is returned as Base64.
				System.IO.MemoryStream ms = new System.IO.MemoryStream(); //declares and instantiates a new memorystream.
				System.Security.Cryptography.CryptoStream cryptStream = //declares and instantiates a cryptostream object
					new System.Security.Cryptography.CryptoStream(ms, new System.Security.Cryptography.TripleDESCryptoServiceProvider()
						.CreateEncryptor(System.Text.Encoding.ASCII.GetBytes(key), BitConverter.GetBytes(dbID)),
						System.Security.Cryptography.CryptoStreamMode.Write);
				//create a new triple DES CSP object to use as the encyption.
				//write an encrypted stream to the cryptostream, using the passphraseBytes for its key and
				//the ivdata byte array for its initialization vector.
				byte[] inputbyteArray = System.Text.Encoding.UTF8.GetBytes(Data); //declares a byte array with the unencrypted Data

				cryptStream.Write(inputbyteArray, 0, inputbyteArray.Length);
				//writes the byte array to the crypto stream (ie. encrypts the array)

				cryptStream.FlushFinalBlock(); //ensures that the last block is written to the memorystream
				byte[] ret = ms.ToArray(); //converts the encrypted stream to an array

				cryptStream.Close();
				ms.Close();

				return Convert.ToBase64String(ret); //converts the encrypted array to base64 & returns it
			}
			catch (System.Security.Cryptography.CryptographicException ex)
			{
				// On a cryptographic error the result is "", so the matching report line comes out
				// blank.
				Console.WriteLine("A Cryptographic error occurred: {0}", ex.Message);
				return "";
			}
		}
		#endregion

		/// <summary>
		/// Each 500 ms tick adds a dot until the text ends in four, then trims every trailing dot;
		/// "gesendet..." becomes "gesendet...." and then "gesendet", and the cycle starts again.
		/// </summary>
		private void tmrSendAnimation_Tick(object sender, EventArgs e)
		{
			if (this.lblSending.Text.EndsWith("...."))
			{
				this.lblSending.Text = this.lblSending.Text.TrimEnd('.');
			}
			else
			{
				this.lblSending.Text += ".";
			}
		}

		#region Member
		/// <summary>
		/// Translated "sending" text captured in the constructor.
		/// </summary>
		private string sendingError = "";
		#endregion

		private void frmCatchGlobalException_FormClosing(object sender, FormClosingEventArgs e)
		{

		}

		/// <summary>
		/// The automatic report runs only with a readable exception and an AutoSendError setting
		/// above No. It is asynchronous, so the send button is hidden and the dot animation runs
		/// until one of the two events arrives.
		/// </summary>
		private void frmCatchGlobalException_Shown(object sender, EventArgs e)
		{
			if (!TryEmailSent && ex != null)
			{
				if (MEKM3.MekmGlobalSettings.GlobalSettings.AutoSendError > MEKM3.MekmGlobalSettings.AutoSendErrorMailTypes.No)
				{
					TryEmailSent = true;
					ErrorApi = new AlroLor.MekmErrorApi(this, ex.ToString(), ex.Message, 1,
						AlroLor.ApiErrorTypes.GlobalCriticalError,
						AlroLor.MekmErrorApi.GetSourceCompanyTypes(AlroLor.SourceCompanyTypes.unknown, ex.ToString()));
					ErrorApi.ReportErrorResponse += new EventHandler<AlroLor.MekmErrorApi.ReportErrorEventArgs>(this.ErrorApi_ReportErrorResponse);
					ErrorApi.ReportErrorException += new EventHandler<AlroLor.MekmErrorApi.ReportErrorExceptionEventArgs>(this.ErrorApi_ReportErrorException);
					this.Disposed += new EventHandler(this.FrmCatchGlobalException_Disposed);
					ErrorApi.ReportErrorAsync();
					this.btnSendError.Visible = false;
					this.lblSending.Visible = true;
					this.tmrSendAnimation.Start();
				}
			}
		}

		/// <summary>
		/// Unhooks the API events so a late answer does not reach the disposed form; errors while
		/// unhooking are ignored.
		/// </summary>
		private void FrmCatchGlobalException_Disposed(object sender, EventArgs e)
		{
			try
			{
				if (ErrorApi != null)
				{
					ErrorApi.ReportErrorResponse -= new EventHandler<AlroLor.MekmErrorApi.ReportErrorEventArgs>(this.ErrorApi_ReportErrorResponse);
					ErrorApi.ReportErrorException -= new EventHandler<AlroLor.MekmErrorApi.ReportErrorExceptionEventArgs>(this.ErrorApi_ReportErrorException);
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Without a global proxy, the user is asked for a new API address or proxy. NewDir or
		/// NewProxy retries with the ApiUri updated by ref, Abort shows the send button again, and
		/// key presses during that search cancel the countdown.
		/// </summary>
		private void ErrorApi_ReportErrorException(object sender, AlroLor.MekmErrorApi.ReportErrorExceptionEventArgs e)
		{
			tmrSendAnimation.Stop();
			try
			{
				var api = sender as AlroLor.MekmErrorApi;
				if (api == null)
				{
					lblSending.Text = "Error: MekmErrorApi is NULL";
				}
				else
				{
					Cursor.Current = Cursors.WaitCursor;
					MEKM3.MekmGlobalHttp.AnyKeyPressed += new EventHandler(this.MekmGlobalHttp_AnyKeyPressed);
					try
					{
						if (MEKM3.MekmGlobalHttp.UseGlobalProxy)
						{
							lblSending.Text = e.Ex != null ? e.Ex.Message : MekmTranslator.CommonTranslations.UnknownError;
						}
						else
						{
							switch (MEKM3.MekmGlobalHttp.GetNewIncidentApiDir(this, MEKM3.MekmGlobalHttp.MekmGlobalHttpProxySearchType.Both, ref AlroLor.MekmErrorApi.ApiUri))
							{
								case MEKM3.MekmGlobalHttp.NewGlobalMekmHttpDirResult.NewDir:
								case MEKM3.MekmGlobalHttp.NewGlobalMekmHttpDirResult.NewProxy:
									api.ReportErrorAsync();
									tmrSendAnimation.Start();
									break;
								case MEKM3.MekmGlobalHttp.NewGlobalMekmHttpDirResult.Abort:
									lblSending.Text = MekmTranslator.CommonTranslations.ProxyAuthentificationRequired;
									btnSendError.Visible = true;
									break;
								case MEKM3.MekmGlobalHttp.NewGlobalMekmHttpDirResult.Error:
									lblSending.Text = e.Ex != null ? e.Ex.Message : MekmTranslator.CommonTranslations.UnknownError;
									break;
								default:
									lblSending.Text = e.Ex != null ? e.Ex.Message : MekmTranslator.CommonTranslations.UnknownError;
									MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ErrorInErrorApi, this.Translate("ErrorInErrorApi", "Fehler beim Senden der Fehlermeldung!"), e.Ex);
									break;
							}
						}
					}
					finally
					{
						MEKM3.MekmGlobalHttp.AnyKeyPressed -= new EventHandler(this.MekmGlobalHttp_AnyKeyPressed);
					}
				}
			}
			catch (Exception ex)
			{
				// An error while handling the failure shows one box for it and, if present, a
				// second one for the original report error.
				lblSending.Text = MekmTranslator.CommonTranslations.ErrorInError;
				MEKM3.frmErrorBox.Show(this, MEKM3.ErrorNums.ErrorInError, MekmTranslator.CommonTranslations.ErrorInError, MekmTranslator.CommonTranslations.ErrorInError, ex);
				if (e.Ex != null)
					MEKM3.frmErrorBox.Show(this, MEKM3.ErrorNums.ErrorInError, MekmTranslator.CommonTranslations.ErrorInError, MekmTranslator.CommonTranslations.ErrorInErrorOriginal, e.Ex);
			}
		}

		/// <summary>
		/// Same cancel steps as frm_AnyClick, raised by key presses during the proxy search.
		/// </summary>
		void MekmGlobalHttp_AnyKeyPressed(object sender, EventArgs e)
		{
			this.tmrAutoExit.Stop();
			this.Catcher.StopAutoExit();
			this.lblAutoExit.Visible = false;
		}

		/// <summary>
		/// With no solution and no reporter e-mail known, the send button reappears so the user can
		/// send with contact data. An ObjectDisposedException is swallowed in case the form closed
		/// before the answer arrived.
		/// </summary>
		private void ErrorApi_ReportErrorResponse(object sender, AlroLor.MekmErrorApi.ReportErrorEventArgs e)
		{
			tmrSendAnimation.Stop();
			try
			{
				if (e.Sollution == "")
				{
					lblSending.Text = MekmTranslator.CommonTranslations.NoSolutionKnown;
					if (AlroLor.MekmErrorApi.ActualReporterEmail == "")
					{
						btnSendError.Visible = true;
					}
					else
					{
						using (var frm = new MEKM3.frmInfoBoxRtf(MekmTranslator.CommonTranslations.NoSolution, MekmTranslator.CommonTranslations.NoSolutionKnown))
						{
							frm.AnyClick += new EventHandler(this.frm_AnyClick);
							frm.ShowDialog(this);
							frm.AnyClick -= new EventHandler(this.frm_AnyClick);
						}
					}
				}
				else
				{
					lblSending.Text = this.Translate("SollutionFound", "Lösung gefunden");
					using (var frmInfo = new MEKM3.frmErrorApiSolvedBoxRtf(Subject, e.Sollution))
					{
						frmInfo.AnyClick += new EventHandler(this.frm_AnyClick);
						frmInfo.ShowDialog(this);
						frmInfo.AnyClick -= new EventHandler(this.frm_AnyClick);
					}
				}
			}
			catch (ObjectDisposedException)
			{ }
		}
		#endregion
	}
}
