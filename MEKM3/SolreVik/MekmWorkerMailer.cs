using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MEKM3;
using MEKM3.Remote.Client;
using MekmTranslator;
using NorlaRix;
using ValsaRa;

namespace SolreVik
{
	/// <summary>
	/// Worker of the e-mail system (standard hardware "Mailer"): sends the alarm e-mails the alarm
	/// handling queues in DbAlarmEmail (subject AlarmText, body AlarmEmailText of the alarm) over
	/// SMTP, marks them sent, and puts a failed one back for a resend after 6 to 10 minutes. With
	/// POP3 on, the mailbox is read every ReadMailInterval minutes: a return receipt marks its
	/// alarm e-mail read, and the test mail sent at start (when configured) is reported as
	/// received. Mails it handled are deleted from the mailbox, all others stay.
	/// </summary>
	public class MekmWorkerMailer : MekmStdHardwareWorker, IEmailSystem
	{
		private const int SendInterval = 5000;
		private static readonly Regex GuidInHeader = new Regex(@"<\{?([0-9A-Fa-f]{8}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{12})\}?@", RegexOptions.Compiled);

		private readonly string SqlConnectionString;
		private readonly MekmTcpNotifyClient MekmNotifyClient;
		private readonly string SmtpServer;
		private readonly string FromAddress;
		private readonly string FromName;
		private readonly bool NeedAuth;
		private readonly string SmtpUsername;
		private readonly string SmtpPassword;
		private readonly bool SmtpImplicitSsl;
		private readonly bool SmtpExplicitSsl;
		private readonly int SmtpPort;
		private readonly bool UsePop3;
		private readonly string Pop3Server;
		private readonly string Pop3Username;
		private readonly string Pop3Password;
		private readonly bool Pop3ImplicitSsl;
		private readonly bool Pop3ExplicitSsl;
		private readonly int Pop3Port;
		private readonly int ReadMailInterval;
		private readonly bool UseTestmail;
		private readonly string Testmail;
		private readonly bool AllowSelfSignedCertificates;
		private readonly bool AllowCertificateNameMismatch;

		private Thread workerThread;
		private volatile bool stoppWorker;
		private readonly AutoResetEvent wakeUp = new AutoResetEvent(false);
		private Guid testmailID = Guid.Empty;
		private readonly Dictionary<Guid, DateTime> resendTimes = new Dictionary<Guid, DateTime>();
		private readonly Random random = new Random();

		public MekmWorkerMailer(Guid WorkerID, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, string DatabaseName,
			string SmtpServer, string FromAddress, string FromName,
			bool NeedAuth, string SmtpUsername, string SmtpPassword,
			bool SmtpImplicitSsl, bool SmtpExplicitSsl, int SmtpPort,
			bool UsePop3, string Pop3Server, string Pop3Username, string Pop3Password,
			bool Pop3ImplicitSsl, bool Pop3ExplicitSsl, int Pop3Port,
			int ReadMailInterval, bool UseTestmail, string Testmail,
			bool AllowSelfSignedCertificates, bool AllowCertificateNameMismatch)
			: base(WorkerID, ConnectionDrivers.Mailer, MekmLanguages.TranslateEnum(ConnectionDrivers.Mailer), SmtpServer, "")
		{
			this.SqlConnectionString = SqlConnectionString;
			this.MekmNotifyClient = MekmNotifyClient;
			this.SmtpServer = SmtpServer;
			this.FromAddress = FromAddress;
			this.FromName = FromName;
			this.NeedAuth = NeedAuth;
			this.SmtpUsername = SmtpUsername;
			this.SmtpPassword = SmtpPassword;
			this.SmtpImplicitSsl = SmtpImplicitSsl;
			this.SmtpExplicitSsl = SmtpExplicitSsl;
			this.SmtpPort = SmtpPort;
			this.UsePop3 = UsePop3;
			this.Pop3Server = Pop3Server;
			this.Pop3Username = Pop3Username;
			this.Pop3Password = Pop3Password;
			this.Pop3ImplicitSsl = Pop3ImplicitSsl;
			this.Pop3ExplicitSsl = Pop3ExplicitSsl;
			this.Pop3Port = Pop3Port;
			this.ReadMailInterval = ReadMailInterval;
			this.UseTestmail = UseTestmail;
			this.Testmail = Testmail;
			this.AllowSelfSignedCertificates = AllowSelfSignedCertificates;
			this.AllowCertificateNameMismatch = AllowCertificateNameMismatch;
		}

		public string FromMailAddressString { get { return FromAddress; } }

		public string FromMailName { get { return FromName; } }

		public override string StartWorker(bool Restarting, bool Autostarting)
		{
			base.StartWorker(Restarting, Autostarting);
			if (workerThread != null && workerThread.IsAlive)
			{
				return MekmDriversCommonTranslation.DriverAlreadyRunning;
			}
			if (string.IsNullOrWhiteSpace(SmtpServer) || string.IsNullOrWhiteSpace(FromAddress))
			{
				string err = MekmDriversCommonTranslation.CannotStartEmailSystem;
				if (!Restarting)
				{
					OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err));
				}
				WorkerState = WorkerStateType.Error;
				return err;
			}
			stoppWorker = false;
			WorkerState = WorkerStateType.Starting;
			workerThread = new Thread(WorkerThreadMain) { IsBackground = true, Name = FullName };
			workerThread.Start();
			return "";
		}

		private void WorkerThreadMain()
		{
			WorkerState = WorkerStateType.Running;
			DateTime nextRead = DateTime.Now;
			try
			{
				if (UseTestmail && !string.IsNullOrWhiteSpace(Testmail))
				{
					testmailID = Guid.NewGuid();
					try
					{
						Send(testmailID, Testmail, "Testmail " + FullName, DateTime.Now.ToString(), false);
					}
					catch (Exception ex)
					{
						OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.SendMail, WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.SendEmailError, MekmDriversCommonTranslation.SendEmailError + "\n" + ex.Message, ex));
					}
				}
				while (!stoppWorker)
				{
					SendPendingAlarmEmails();
					if (UsePop3 && DateTime.Now >= nextRead && !stoppWorker)
					{
						ReadMailbox();
						nextRead = DateTime.Now.AddMinutes(Math.Max(1, ReadMailInterval));
					}
					wakeUp.WaitOne(SendInterval);
				}
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception ex)
			{
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.SendMail, WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.StopEmailSystemError, ex));
				WorkerState = WorkerStateType.Error;
				return;
			}
			WorkerState = WorkerStateType.Stopped;
		}

		/// <summary>
		/// Sends the pending alarm e-mails, and those put back for a resend whose waiting time is
		/// over. Each is taken into the sending state first, so two mailers never send one twice.
		/// </summary>
		private void SendPendingAlarmEmails()
		{
			try
			{
				using (SqlConnection connection = SqlEx.NewSqlConnection(SqlConnectionString, "MekmWorkerMailer"))
				using (MekmDsysPassword dsysPassword = new MekmDsysPassword(connection))
				using (IxdaVik ixda = new IxdaVik(connection, dsysPassword.GetLogProhibitions()))
				using (ValsaRa.DataSetDbAlarmEmailTableAdapters.DbAlarmEmailTableAdapter taAlarmEmail = new ValsaRa.DataSetDbAlarmEmailTableAdapters.DbAlarmEmailTableAdapter())
				{
					taAlarmEmail.Connection = connection;
					bool changed = false;

					foreach (DataSetDbAlarmEmail.DbAlarmEmailRow resend in taAlarmEmail.GetDataByNextEmailToSend((byte)DbAlarmEmailState.pendingForResend, 10))
					{
						DateTime due;
						lock (resendTimes)
						{
							if (!resendTimes.TryGetValue(resend.EmailID, out due))
							{
								due = DateTime.Now.AddMinutes(6 + random.Next(5));
								resendTimes[resend.EmailID] = due;
							}
						}
						if (due <= DateTime.Now && taAlarmEmail.SetSendingState((byte)DbAlarmEmailState.sending, resend.EmailID, (byte)DbAlarmEmailState.pendingForResend, 1) > 0)
						{
							lock (resendTimes) resendTimes.Remove(resend.EmailID);
							changed |= SendAlarmEmail(ixda, connection, resend);
						}
					}

					DataSetDbAlarmEmail.DbAlarmEmailRow email;
					while (!stoppWorker && (email = ixda.GetNextAlarmEmailToSend()) != null)
					{
						if (!ixda.SetSendingState(email.EmailID))
							continue;
						changed |= SendAlarmEmail(ixda, connection, email);
					}
					if (changed)
					{
						MekmNotifyClient?.SetNotify(new List<MekmTableChangeFlags> { MekmTableChangeFlags.TablePopupAlarm });
					}
				}
			}
			catch (Exception ex)
			{
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.SendMail, WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.SendMailError, MekmDriversCommonTranslation.SendMailError + "\n" + ex.Message, ex));
			}
		}

		/// <summary>
		/// Sends one alarm e-mail (the texts of its alarm, and who caused it); a failure puts it
		/// back for a resend, an invalid address sets it in error.
		/// </summary>
		private bool SendAlarmEmail(IxdaVik ixda, SqlConnection connection, DataSetDbAlarmEmail.DbAlarmEmailRow email)
		{
			string subject = "";
			string body = "";
			using (SqlCommand cmd = new SqlCommand("SELECT AlarmText, AlarmEmailText FROM DbAlarmLog WHERE (AlarmID = @AlarmID)", connection))
			{
				cmd.Parameters.Add("@AlarmID", SqlDbType.Int).Value = email.AlarmID;
				if (connection.State != ConnectionState.Open)
					connection.Open();
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						subject = reader.IsDBNull(0) ? "" : reader.GetString(0);
						body = reader.IsDBNull(1) ? subject : reader.GetString(1);
					}
				}
			}
			if (!email.IsNull("Causer") && email.Causer != Guid.Empty)
			{
				body += "\r\n\r\n" + ixda.GetCauserName(email.Causer);
			}
			try
			{
				Send(email.EmailID, email.EmailAddress, subject, body, email.DoReturnReceipt);
				return ixda.SetSentState(email);
			}
			catch (FormatException ex)
			{
				ixda.SetErrorState(email);
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.SendMail, WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.SendMailError, string.Format(MekmDriversCommonTranslation.SendMailErrorDetail, email.EmailAddress) + "\n" + ex.Message, ex));
				return true;
			}
			catch (Exception ex)
			{
				ixda.SetPendingForResendState(email.EmailID);
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.SendMail, WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.SendMailError, string.Format(MekmDriversCommonTranslation.SendMailErrorDetail, email.EmailAddress) + "\n" + MekmDriversCommonTranslation.SendMailRetry + "\n" + ex.Message, ex));
				return true;
			}
		}

		/// <summary>
		/// One mail over SMTP. Its Message-ID carries the e-mail's ID, so a return receipt (or the
		/// test mail) can be matched when the mailbox is read. SmtpClient speaks STARTTLS, which
		/// serves both TLS settings here.
		/// </summary>
		private void Send(Guid id, string to, string subject, string body, bool returnReceipt)
		{
			using (MailMessage message = new MailMessage(new MailAddress(FromAddress, FromName), new MailAddress(to)))
			using (SmtpClient client = SmtpPort > 0 ? new SmtpClient(SmtpServer, SmtpPort) : new SmtpClient(SmtpServer))
			{
				message.Subject = subject;
				message.Body = body;
				message.BodyEncoding = Encoding.UTF8;
				message.SubjectEncoding = Encoding.UTF8;
				message.Headers.Add("Message-ID", "<" + id.ToString("B") + "@" + Environment.MachineName + ">");
				if (returnReceipt)
				{
					message.Headers.Add("Disposition-Notification-To", FromAddress);
				}
				client.EnableSsl = SmtpImplicitSsl || SmtpExplicitSsl;
				client.DeliveryMethod = SmtpDeliveryMethod.Network;
				if (NeedAuth)
				{
					client.Credentials = new NetworkCredential(SmtpUsername, SmtpPassword);
				}
				client.Send(message);
			}
		}

		/// <summary>
		/// Reads the POP3 mailbox: a mail that refers to one of the sent e-mails (return receipt,
		/// or the test mail itself) is handled and deleted.
		/// </summary>
		private void ReadMailbox()
		{
			try
			{
				int port = Pop3Port > 0 ? Pop3Port : (Pop3ImplicitSsl ? 995 : 110);
				using (TcpClient tcp = new TcpClient(Pop3Server, port))
				{
					Stream stream = tcp.GetStream();
					if (Pop3ImplicitSsl)
						stream = Authenticate(stream);
					StreamReader reader = new StreamReader(stream, Encoding.ASCII);
					Pop3Answer(reader);
					if (Pop3ExplicitSsl && !Pop3ImplicitSsl)
					{
						Pop3Command(stream, reader, "STLS");
						stream = Authenticate(stream);
						reader = new StreamReader(stream, Encoding.ASCII);
					}
					Pop3Command(stream, reader, "USER " + Pop3Username);
					Pop3Command(stream, reader, "PASS " + Pop3Password);
					string stat = Pop3Command(stream, reader, "STAT");
					int count = int.Parse(stat.Split(' ')[1]);
					using (SqlConnection connection = SqlEx.NewSqlConnection(SqlConnectionString, "MekmWorkerMailer"))
					using (MekmDsysPassword dsysPassword = new MekmDsysPassword(connection))
					using (IxdaVik ixda = new IxdaVik(connection, dsysPassword.GetLogProhibitions()))
					{
						for (int i = 1; i <= count && !stoppWorker; i++)
						{
							Pop3Command(stream, reader, "RETR " + i);
							StringBuilder text = new StringBuilder();
							string line;
							while ((line = reader.ReadLine()) != null && line != ".")
								text.AppendLine(line);
							if (HandleMail(ixda, text.ToString()))
								Pop3Command(stream, reader, "DELE " + i);
						}
					}
					Pop3Command(stream, reader, "QUIT");
				}
			}
			catch (Exception ex)
			{
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ReadMail, WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.ReadMailError, MekmDriversCommonTranslation.ReadMailError + "\n" + ex.Message, ex));
			}
		}

		private bool HandleMail(IxdaVik ixda, string text)
		{
			foreach (Match match in GuidInHeader.Matches(text))
			{
				Guid id = new Guid(match.Groups[1].Value);
				if (id == testmailID)
				{
					testmailID = Guid.Empty;
					OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ReadMail, WorkerMessageType.Info, MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.SmtpTestMailReceived));
					return true;
				}
				if (text.IndexOf("disposition-notification", StringComparison.OrdinalIgnoreCase) >= 0 && ixda.SetReadState(id))
				{
					MekmNotifyClient?.SetNotify(new List<MekmTableChangeFlags> { MekmTableChangeFlags.TablePopupAlarm });
					return true;
				}
			}
			return false;
		}

		private Stream Authenticate(Stream stream)
		{
			SslStream ssl = new SslStream(stream, false, (sender, certificate, chain, errors) =>
			{
				if (AllowSelfSignedCertificates)
					errors &= ~SslPolicyErrors.RemoteCertificateChainErrors;
				if (AllowCertificateNameMismatch)
					errors &= ~SslPolicyErrors.RemoteCertificateNameMismatch;
				return errors == SslPolicyErrors.None;
			});
			ssl.AuthenticateAsClient(Pop3Server);
			return ssl;
		}

		private static string Pop3Command(Stream stream, StreamReader reader, string command)
		{
			byte[] data = Encoding.ASCII.GetBytes(command + "\r\n");
			stream.Write(data, 0, data.Length);
			stream.Flush();
			return Pop3Answer(reader);
		}

		private static string Pop3Answer(StreamReader reader)
		{
			string answer = reader.ReadLine();
			if (answer == null || !answer.StartsWith("+OK"))
				throw new IOException("POP3: " + answer);
			return answer;
		}

		public override void StoppWorker()
		{
			base.StoppWorker();
			KillWorker();
		}

		public override void KillWorker()
		{
			base.KillWorker();
			stoppWorker = true;
			wakeUp.Set();
			if (workerThread != null && workerThread.IsAlive && workerThread != Thread.CurrentThread)
			{
				workerThread.Join(10000);
			}
			workerThread = null;
			WorkerState = WorkerStateType.Stopped;
		}

		public override void Dispose()
		{
			KillWorker();
			wakeUp.Dispose();
		}
	}

	/// <summary>
	/// The e-mail system in the older form (configuration marked Legacy): the servers' default
	/// ports, no TLS, no test mail and no certificate exceptions.
	/// </summary>
	public class MekmWorkerMailerLegacy : MekmWorkerMailer
	{
		public MekmWorkerMailerLegacy(Guid WorkerID, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, string DatabaseName,
			string SmtpServer, string FromAddress, string FromName,
			bool NeedAuth, string SmtpUsername, string SmtpPassword, int SmtpPort,
			bool UsePop3, string Pop3Server, string Pop3Username, string Pop3Password, int Pop3Port,
			int ReadMailInterval)
			: base(WorkerID, SqlConnectionString, MekmNotifyClient, DatabaseName, SmtpServer, FromAddress, FromName,
				NeedAuth, SmtpUsername, SmtpPassword, false, false, SmtpPort,
				UsePop3, Pop3Server, Pop3Username, Pop3Password, false, false, Pop3Port,
				ReadMailInterval, false, "", false, false)
		{
		}
	}
}
