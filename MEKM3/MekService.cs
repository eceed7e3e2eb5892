/*
 * Watches running processes to decide whether the application is in service mode. ServiceMode
 * combines four flags into Active: a MEKM.service marker file beside the executable, a detected
 * TeamViewer session, a service-admin flag and a simulate toggle. It raises its events only when a
 * value actually flips. ServiceTrigger, created once through StartTrigger, polls on a 250 ms
 * Windows Forms timer. It first picks the TeamViewer process whose folder holds a TeamViewer.json
 * with the "Mobile Easykey" title, then inspects that process's window titles on later ticks and
 * reports the result through ServiceMode.SetTeamViewer.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.IO;

namespace MEKM3
{
	/// <summary>
	/// MEKConfigTool-Starttrigger
	/// </summary>
	[ComVisible(true)]
	public static class MekConfigTool
	{
		public static event EventHandler Started;
		/// <summary>
		/// Seeded at type initialization by a process lookup; the trigger's tick sets it again on
		/// every poll.
		/// </summary>
		private static bool mekConfigToolRunning = Process.GetProcessesByName("MEKConfigTool").Length > 0;
		public static bool MekConfigToolRunning
		{
			get
			{
				return mekConfigToolRunning;
			}
			set
			{
				// Started fires only on a false-to-true transition; repeated true values and the
				// switch back to false raise nothing.
				if (mekConfigToolRunning != value)
				{
					mekConfigToolRunning = value;
					if (mekConfigToolRunning)
						OnStarted();
				}
			}
		}

		private static void OnStarted()
		{
			Started?.Invoke(null, EventArgs.Empty);
		}
	}

	/// <summary>
	/// MEKServiceState-Container
	/// </summary>
	[ComVisible(true)]
	public static class ServiceMode
	{
		/// <summary>
		/// Evaluated once at type initialization, so creating or deleting MEKM.service later does
		/// not change Active for the life of the process.
		/// </summary>
		private static bool serviceFile = File.Exists(Path.Combine(Application.StartupPath, "MEKM.service"));
		public static string TeamViewerUserName { get; private set; } = null;
		private static Nullable<DateTime> cid = null;
		/// <summary>
		/// The initial state comes from a one-time scan that may also fill ServiceTrigger's session
		/// fields. TeamViewerActivated and TeamViewerUserName stay null until SetTeamViewer runs.
		/// </summary>
		private static bool teamViewer = ServiceTrigger.TeamviewerAlreadyRunning();
		private static bool serviceAdmin = false;
		private static bool simulate = false;

		public static void Init()
		{
		}

		public static Nullable<DateTime> TeamViewerActivated
		{
			get
			{
				return cid;
			}
			private set
			{
				cid = value;
			}
		}

		/// <summary>
		/// Old values are captured before the change so that each event fires only on a real
		/// transition. For example, with MEKM.service present Active stays true, so switching
		/// TeamViewer raises TeamViewerActiveChanged but not ActiveChanged.
		/// </summary>
		internal static void SetTeamViewer(bool value)
		{
			bool oldActive = Active;
			bool oldTv = teamViewer;
			teamViewer = value;
			if (value == true)
			{
				TeamViewerActivated = DateTime.Now;
				// The tick has just filled LastTeamViewerUserName through
				// FindTeamViewerProcessWindows before calling here with true.
				TeamViewerUserName = ServiceTrigger.LastTeamViewerUserName;
			}
			else
			{
				TeamViewerActivated = null;
				TeamViewerUserName = null;
			}
			if (teamViewer != oldTv)
				OnTeamViewerActiveChanged();
			if (oldActive != Active)
				OnActiveChanged();
		}

		public static void SetServiceAdmin(bool value)
		{
			bool oldActive = Active;
			serviceAdmin = value;
			if (oldActive != Active)
				OnActiveChanged();
		}

		public static bool ToggleSimulate()
		{
			bool oldActive = Active;
			simulate = !simulate;
			if (oldActive != Active)
				OnActiveChanged();
			return simulate;
		}

		/// <summary>
		/// Gets a value indicating whether serviceAdmin is active
		/// </summary>
		public static bool ServiceAdminActive
		{
			get
			{
				return serviceAdmin;
			}
		}

		/// <summary>
		/// Gets a value indicating whether Service-Dummy is active
		/// </summary>
		public static bool SimulateServiceModeActive
		{
			get
			{
				return simulate;
			}
		}

		/// <summary>
		/// Gets a value indicating whether service mode is active
		/// </summary>
		public static bool Active
		{
			get
			{
				// Service mode is on when any one of the four flags is set; the order of the
				// checks does not affect the result.
				if (teamViewer)
					return true;
				if (serviceFile)
					return true;
				if (serviceAdmin)
					return true;
				if (simulate)
					return true;
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether TeamViewer is active
		/// </summary>
		public static bool TeamViewerActive
		{
			get
			{
				return teamViewer;
			}
		}

		/// <summary>
		/// State-Aenderung
		/// </summary>
		public static event EventHandler ActiveChanged;

		/// <summary>
		/// State-Aenderung
		/// </summary>
		public static event EventHandler TeamViewerActiveChanged;

		private static void OnActiveChanged()
		{
			if (ActiveChanged != null)
				ActiveChanged(null, EventArgs.Empty);
		}

		private static void OnTeamViewerActiveChanged()
		{
			if (TeamViewerActiveChanged != null)
				TeamViewerActiveChanged(null, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Steuerung Trigger
	/// </summary>
	[ComVisible(true)]
	public class ServiceTrigger
	{
		private static int PROCESS_QUERY_LIMITED_INFORMATION = 0x1000;

		[DllImport("kernel32.dll", EntryPoint = "QueryFullProcessImageName")]
		private static extern bool QueryFullProcessImageName([In] IntPtr hprocess, [In] int dwFlags, [Out] StringBuilder lpExeName, out int size);

		[DllImport("kernel32.dll", EntryPoint = "OpenProcess")]
		private static extern IntPtr OpenProcess(int dwDesiredAccess, bool bInheritHandle, int dwProcessId);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool CloseHandle(IntPtr hHandle);



		/// <summary>
		/// Returns the full image path for a process id, or null when the process cannot be opened
		/// or the query fails. Once the handle is opened, it is closed on every path.
		/// </summary>
		private static string GetExecutablePathAboveVista(int ProcessId)
		{
			var buffer = new StringBuilder(1024);
			var hprocess = OpenProcess(PROCESS_QUERY_LIMITED_INFORMATION, false, ProcessId);
			if (hprocess != IntPtr.Zero)
			{
				try
				{
					int size = buffer.Capacity;
					// size goes in as the buffer capacity and comes back as the written length;
					// the result is read from the StringBuilder itself.
					if (QueryFullProcessImageName(hprocess, 0, buffer, out size))
					{
						return buffer.ToString();
					}
				}
				finally
				{
					CloseHandle(hprocess);
				}
			}
			return null;
		}

		//https://stackoverflow.com/questions/38336167/why-accessing-mainmodule-of-a-22-bit-process-from-a-64-bit-one-throw-an-exceptio
		public static string GetProcessPath(Process p)
		{
			try
			{
				return p.MainModule.FileName; //!!! Win32Exception (x64=>x32: Access denied) first (don't change order)
			}
			catch (Exception e)
			{
				Console.WriteLine("MainModule.FileName Error: " + e.Message);
			}
			try
			{
				StringBuilder sb = new StringBuilder(1024); //has to be there, will throw error if something is off
				IntPtr hProc = OpenProcess(PROCESS_QUERY_LIMITED_INFORMATION, false, p.Id);
				if (hProc != IntPtr.Zero)
				{
					try
					{
						int capacity = sb.Capacity;
						if (QueryFullProcessImageName(hProc, 0, sb, out capacity))
							return sb.ToString();
					}
					finally
					{
						CloseHandle(hProc);
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("pinvoke Error: " + e.Message);
			}
			try
			{
				ManagementObjectSearcher wmiProcess = new ManagementObjectSearcher("SELECT ExecutablePath FROM Win32_Process WHERE ProcessID=" + p.Id);
				foreach (ManagementObject dbo in wmiProcess.Get())
				{
					if (dbo["ExecutablePath"] != null)
						return dbo["ExecutablePath"].ToString();
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("WMI Error: " + e.Message);
			}
			return null;
		}

		private delegate bool EnumThreadDelegate(IntPtr hWnd, IntPtr lParam);

		const uint WM_GETTEXT = 0x000D;

		public static Nullable<DateTime> TeamViewerProcessStartedDate = null;
		public static string TeamViewerSessionID = null;
		public static string LastTeamViewerUserName = null;

		[DllImport("user32.dll")]
		static extern bool EnumThreadWindows(int dwThreadId, EnumThreadDelegate lpfn, IntPtr lParam);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, StringBuilder lParam);

		[DllImport("User32.dll", EntryPoint = "FindWindow", SetLastError = true)]
		static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

		[DllImport("User32.dll", SetLastError = true)]
		public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, IntPtr windowTitle);

		/// <summary>
		/// Collects the top-level windows of every thread of the process. If the process vanishes
		/// or cannot be read, the handles gathered so far are returned instead of throwing.
		/// </summary>
		private static IEnumerable<IntPtr> EnumerateProcessWindowHandles(int processId)
		{
			var handles = new List<IntPtr>();
			try
			{
				foreach (ProcessThread thread in Process.GetProcessById(processId).Threads)
					EnumThreadWindows(thread.Id,
						(hWnd, lParam) => { handles.Add(hWnd); return true; }, IntPtr.Zero);
			}
			catch (Exception e)
			{
				Console.WriteLine("EnumerateProcessWindowHandles Error: " + e.Message);
			}
			return handles;
		}

		private static ServiceTrigger trigger = null;

		/// <summary>
		/// Reads each window's title with WM_GETTEXT, up to 1000 characters, and returns true on
		/// the first title that ends in "- Fernsteuerung" or starts with "TeamViewer Panel".
		/// </summary>
		[STAThread]
		public static bool FindTeamViewerProcessWindows(int id, bool TeamViewerRemoteRunning)
		{
			foreach (IntPtr hWnd in EnumerateProcessWindowHandles(id))
			{
				// Max you expect
				StringBuilder message = new StringBuilder(1000);

				// The real call, explaining the parameters:
				SendMessage(hWnd, WM_GETTEXT, message.Capacity, message);

				string txt = message.ToString();

				if (txt.EndsWith("- Fernsteuerung"))
				{
					// The user name is taken from the title only while no session is known yet.
					// "ABC - Fernsteuerung" has 19 characters; removing the 15 of the suffix
					// leaves "ABC " with its trailing space.
					if ((TeamViewerRemoteRunning == false))
						LastTeamViewerUserName = txt.Substring(0, txt.Length - "- Fernsteuerung".Length);
					return true;
				}
				if (txt.StartsWith("TeamViewer Panel"))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks TeamViewer processes in list order. The first one whose TeamViewer.json holds the
		/// title line within its first 20 lines decides the result, and no later process is
		/// examined.
		/// </summary>
		internal static bool TeamviewerAlreadyRunning()
		{
			foreach (Process p in Process.GetProcessesByName("TeamViewer"))
			{
				string FullFileName = GetProcessPath(p);
				if (!String.IsNullOrWhiteSpace(FullFileName))
				{
					string FilePath = Path.GetDirectoryName(FullFileName);
					string JsonFile = Path.Combine(FilePath, "TeamViewer.json");
					if (File.Exists(JsonFile))
					{
						using (StreamReader sr = new StreamReader(JsonFile))
						{
							for (int i = 0; i < 20; i++)
							{
								string line = sr.ReadLine();
								if (line == null)
									break;
								if (line.Contains("\"title\": \"Mobile Easykey\""))
								{
									if (FindTeamViewerProcessWindows(p.Id, TeamViewerRemoteRunning: false))
									{
										TeamViewerProcessStartedDate = p.StartTime;

										// The session id is read from the first Edit child of a
										// top-level window captioned "Mobile Easykey". It is kept
										// only if it starts with "s" and contains a dash;
										// otherwise the previous value remains.
										var wh = FindWindowByCaption(IntPtr.Zero, "Mobile Easykey");
										if (wh != IntPtr.Zero)
										{
											var eh = FindWindowEx(wh, IntPtr.Zero, "Edit", IntPtr.Zero);
											if (eh != IntPtr.Zero)
											{
												StringBuilder sb = new StringBuilder(1000);
												SendMessage(eh, WM_GETTEXT, sb.Capacity, sb);
												string s = sb.ToString();
												if (s.StartsWith("s") && s.Contains("-"))
												{
													TeamViewerSessionID = s;
												}
											}
										}
										return true;
									}
									else
									{
										return false;
									}
								}
							}
						}
					}
				}
			}
			return false;
		}



		/// <summary>
		/// Creates the single trigger instance, which starts polling; a second call throws.
		/// </summary>
		public static void StartTrigger()
		{
			if (trigger != null)
				throw new Exception("Trigger is already assigned");
			trigger = new ServiceTrigger();
			ServiceMode.Init();
		}

		/// <summary>
		/// Maps a process key (hex id, dash, hex start ticks) to the number of times it was seen
		/// without TeamViewer.json. int.MaxValue marks a process whose json lacked the title line.
		/// </summary>
		private Dictionary<string, int> ForeignTeamViewerProcesses = new Dictionary<string, int>();
		private Timer tmrQuickSupportRunning;

		private ServiceTrigger()
		{
			tmrQuickSupportRunning = new Timer();
			tmrQuickSupportRunning.Enabled = true;
			tmrQuickSupportRunning.Interval = 250;
			tmrQuickSupportRunning.Tick += tmrQuickSupportRunning_Tick;
		}

		/// <summary>
		/// Process id of the chosen TeamViewer; null while none has been found.
		/// </summary>
		private Nullable<int> TeamViewerID = null;
		private bool TeamViewerRemoteRunning = false;
		private int TeamViewerRemoteRunningCount = 0;
		private int ForeignTeamViewerKillCounter = 0;


		private async void tmrQuickSupportRunning_Tick(object sender, EventArgs e)
		{
			MekConfigTool.MekConfigToolRunning = Process.GetProcessesByName("MEKConfigTool").Length > 0;

			// 14400 ticks at 250 ms is one hour, after which every process gets a fresh chance to
			// be examined.
			if (++ForeignTeamViewerKillCounter > 14400)
			{
				ForeignTeamViewerProcesses.Clear();
				ForeignTeamViewerKillCounter = 0;
			}

			var processlist = Process.GetProcessesByName("TeamViewer");

			// Once a process has been chosen, the tick watches only that process and returns
			// without scanning the others.
			if (TeamViewerID != null)
			{
				foreach (Process p in processlist)
				{
					if (p.Id == TeamViewerID)
					{
						if (TeamViewerRemoteRunning)
						{
							// While a session is running, the windows are rechecked only on every
							// ninth tick, about every 2.25 seconds.
							if (++TeamViewerRemoteRunningCount > 8)
							{
								TeamViewerRemoteRunningCount = 0;
								if (!FindTeamViewerProcessWindows(p.Id, TeamViewerRemoteRunning))
								{
									Console.WriteLine("--No Remote--");
									TeamViewerRemoteRunning = false;

									LastTeamViewerUserName = null;
									ServiceMode.SetTeamViewer(false);

								}
							}
						}
						else
						{
							if (FindTeamViewerProcessWindows(p.Id, TeamViewerRemoteRunning))
							{
								TeamViewerRemoteRunning = true;
								ServiceMode.SetTeamViewer(true);
							}
						}
						return;
					}
				}
				// The chosen process has exited, so the state is reset and the scan below runs in
				// the same tick to find a replacement.
				Console.WriteLine("--Lost-- Processes.Count=" + processlist.Length);
				TeamViewerRemoteRunning = false;

				LastTeamViewerUserName = null;
				TeamViewerID = null;
				ServiceMode.SetTeamViewer(false);
			}


			foreach (Process p in processlist)
			{
				string ID;
				try
				{
					// The start time tells apart a new process that reuses an old id. StartTime
					// can throw for processes that have exited or cannot be read, and those are
					// skipped on this tick.
					ID = p.Id.ToString("X") + "-" + p.StartTime.Ticks.ToString("X");
				}
				catch
				{
					continue;
				}

				// Once a process has been seen as foreign more than 20 times, or marked with
				// int.MaxValue, it is skipped.
				if (ForeignTeamViewerProcesses.ContainsKey(ID) && ForeignTeamViewerProcesses[ID] > 20)
					continue;



				string FullFileName = GetProcessPath(p);
				if (!String.IsNullOrWhiteSpace(FullFileName))
				{
					string FilePath = Path.GetDirectoryName(FullFileName);
					string JsonFile = Path.Combine(FilePath, "TeamViewer.json");
					// A TeamViewer without TeamViewer.json beside it counts one more sighting. The
					// first sighting stores 0, so the process is examined 22 times before the
					// check above skips it.
					if (!File.Exists(JsonFile))
					{
						if (ForeignTeamViewerProcesses.ContainsKey(ID))
							ForeignTeamViewerProcesses[ID]++;
						else
							ForeignTeamViewerProcesses.Add(ID, 0);

						continue;
					}


					// The await hands control back to the message loop, so further ticks can run
					// before this one resumes.
					await Task.Delay(100);
					using (StreamReader sr = new StreamReader(JsonFile))
					{
						for (int i = 0; i < 20; i++)
						{
							string line = sr.ReadLine();
							if (line == null)
								break;
							if (line.Contains("\"title\": \"Mobile Easykey\""))
							{
								if (ForeignTeamViewerProcesses.ContainsKey(ID))
									ForeignTeamViewerProcesses.Remove(ID);

								TeamViewerRemoteRunning = false;

								LastTeamViewerUserName = null;
								// Only the process is remembered here; SetTeamViewer is called on
								// a later tick, once the process's windows show a session.
								TeamViewerID = p.Id;
								return;
							}
						}
						// The json exists but the title line is not within its first 20 lines, so
						// this process is skipped until the hourly clear.
						ForeignTeamViewerProcesses[ID] = int.MaxValue;
					}
				}

			}
		}
	}
}
