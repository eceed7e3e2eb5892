/*
 * Watches running processes four times a second to decide whether the application is in service
 * mode, and publishes that state through static flags and change events. ServiceTrigger's timer
 * looks for a process whose executable folder holds a JSON config containing a particular title
 * line. It tracks that process's ID and reads its window titles to tell when a remote session
 * opens or closes, calling ServiceMode.SetTeamViewer each time. ServiceMode combines that flag
 * with a marker file beside the executable, an admin flag and a simulation toggle into Active.
 * StartTrigger must be called once to create the single timer-owning instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MEKM3
{
	/// <summary>
	/// Active is true when any one of the four sources is set. Each setter compares Active before
	/// and after its change, so ActiveChanged fires only when that combined result flips. Both
	/// events are raised with a null sender.
	/// </summary>
	public static class ServiceMode
	{
		public static void Init()
		{
		}

		/// <summary>
		/// Checked once when the type is initialized, so creating or deleting the marker file later
		/// does not change Active until the process restarts.
		/// </summary>
		private static bool serviceFile = File.Exists(Path.Combine(Application.StartupPath, "MEKM.service"));
		public static DateTime? TeamViewerActivated { get; private set; } = null;
		public static string TeamViewerUserName { get; private set; } = null;

		/// <summary>
		/// Setting true while already true refreshes the timestamp and user name but raises neither
		/// event. When both events fire, TeamViewerActiveChanged comes before ActiveChanged.
		/// </summary>
		internal static void SetTeamViewer(bool value)
		{
			bool wasActive = Active;
			bool oldValue = teamViewer;
			teamViewer = value;
			if (value == true)
			{
				TeamViewerActivated = DateTime.Now;
				// Copies the name that FindTeamViewerProcessWindows captured from a window title,
				// so that call must have run before this one for the name to be set.
				TeamViewerUserName = ServiceTrigger.LastTeamViewerUserName;
			}
			else
			{
				TeamViewerActivated = null;
				TeamViewerUserName = null;
			}
			if (teamViewer != oldValue)
			{
				OnTeamViewerActiveChanged();
			}
			if (wasActive != Active)
			{
				OnActiveChanged();
			}
		}

		/// <summary>
		/// Filled by scanning running processes during type initialization, so service mode can
		/// already be active before the first timer tick.
		/// </summary>
		private static bool teamViewer = ServiceTrigger.TeamviewerAlreadyRunning();

		private static bool serviceAdmin = false;
		public static void SetServiceAdmin(bool value)
		{
			bool wasActive = Active;
			serviceAdmin = value;
			if (wasActive != Active)
			{
				OnActiveChanged();
			}
		}

		private static bool simulate = false;
		/// <summary>
		/// Flips simulation and returns the new value. ActiveChanged fires only if no other source
		/// is holding Active true.
		/// </summary>
		public static bool ToggleSimulate()
		{
			bool wasActive = Active;
			simulate = !simulate;
			if (wasActive != Active)
			{
				OnActiveChanged();
			}
			return simulate;
		}

		public static bool ServiceAdminActive => serviceAdmin;
		public static bool SimulateServiceModeActive => simulate;
		public static bool Active
		{
			get
			{
				if (teamViewer) return true;
				if (serviceFile) return true;
				if (serviceAdmin) return true;
				if (simulate) return true;
				return false;
			}
		}

		public static bool TeamViewerActive { get => teamViewer; }

		public static event EventHandler ActiveChanged;
		public static event EventHandler TeamViewerActiveChanged;

		private static void OnActiveChanged()
		{
			ActiveChanged?.Invoke(null, EventArgs.Empty);
		}

		private static void OnTeamViewerActiveChanged()
		{
			TeamViewerActiveChanged?.Invoke(null, EventArgs.Empty);
		}
	}

	public class ServiceTrigger
	{
		[DllImport("kernel32.dll")]
		static extern bool QueryFullProcessImageName([In] IntPtr hprocess, [In] int dwFlags, [Out] StringBuilder lpExeName, out int size);

		private static int PROCESS_QUERY_LIMITED_INFORMATION = 0x00001000;

		[DllImport("kernel32.dll")]
		static extern IntPtr OpenProcess(int dwDesiredAccess, bool bInheritHandle, int dwProcessId);

		[DllImport("kernel32.dll", SetLastError = true)]
		static extern bool CloseHandle(IntPtr hHandle);

		/// <summary>
		/// Opens the process with limited query rights, reads its full image path into a
		/// 1024-character buffer and closes the handle in the finally block. Returns null when the
		/// process cannot be opened or the query fails.
		/// </summary>
		private static string GetExecutablePathAboveVista(int ProcessId)
		{
			var buffer = new StringBuilder(1024);
			IntPtr hprocess = OpenProcess(PROCESS_QUERY_LIMITED_INFORMATION, false, ProcessId);
			if (hprocess != IntPtr.Zero)
			{
				try
				{
					int size = buffer.Capacity;
					if (QueryFullProcessImageName(hprocess, 0, buffer, out size))
					{
						return  buffer.ToString();
					}
				}
				finally
				{
					CloseHandle(hprocess);
				}
			}
			return default;
		}

		/// <summary>
		/// Tries three sources in turn and returns the first that succeeds: the main module's file
		/// name, then QueryFullProcessImageName, then a WMI query on Win32_Process. Each failure is
		/// only logged, and null means all three failed.
		/// </summary>
		public static string GetProcessPath(Process p)
		{
			try
			{
				return p.MainModule.FileName;
			}
			catch (Exception e)
			{
				Console.WriteLine("MainModule.FileName Error: " + e.Message);
			}

			try
			{
				var buffer = new StringBuilder(1024);
				IntPtr hprocess = OpenProcess(PROCESS_QUERY_LIMITED_INFORMATION, false, p.Id);
				if (hprocess != IntPtr.Zero)
				{
					try
					{
						int size = buffer.Capacity;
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
			}
			catch (Exception e)
			{
				Console.WriteLine("pinvoke Error: " + e.Message);
			}
			try
			{
				ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ExecutablePath FROM Win32_Process WHERE ProcessID=" + p.Id);
				foreach (ManagementObject managementObject in searcher.Get())
				{
					if (managementObject["ExecutablePath"] != null)
					{
						return managementObject["ExecutablePath"].ToString();
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("WMI Error: " + e.Message);
			}
			return null;
		}

		/// <summary>
		/// Remembers processes found not to be the watched instance, keyed by hex process ID plus
		/// hex start ticks so that a reused ID gets a new key. Values above 20 make the tick skip
		/// the process, and int.MaxValue marks a definite mismatch.
		/// </summary>
		private Dictionary<string, int> ForeignTeamViewerProcesses = new Dictionary<string, int>();

		private delegate bool EnumThreadDelegate(IntPtr hWnd, IntPtr lParam);

		/// <summary>
		/// Collects the top-level windows of every thread in the process. If the process has exited
		/// or cannot be read, the error is logged and the handles gathered so far are returned.
		/// </summary>
		private static IEnumerable<IntPtr> EnumerateProcessWindowHandles(int processId)
		{
			var handles = new List<IntPtr>();

			try
			{
				foreach (ProcessThread thread in Process.GetProcessById(processId).Threads)
				{
					EnumThreadWindows(thread.Id,
					  (hWnd, lParam) => { handles.Add(hWnd); return true; }, IntPtr.Zero);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("EnumerateProcessWindowHandles Error: " + e.Message);
			}

			return handles;
		}
		const uint WM_GETTEXT = 0x0D;

		[DllImport("user32.dll")] static extern bool EnumThreadWindows(int dwThreadId, EnumThreadDelegate lpfn, IntPtr lParam);
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, StringBuilder lParam);

		[DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
		static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

		[DllImport("user32.dll", SetLastError = true)]
		public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, IntPtr windowTitle);

		[STAThread]
		public static bool FindTeamViewerProcessWindows(int id, bool TeamViewerRemoteRunning)
		{
			foreach (var T in EnumerateProcessWindowHandles(id))
			{
				StringBuilder sb = new StringBuilder(1000);
				SendMessage(T, WM_GETTEXT, sb.Capacity, sb);
				string text = sb.ToString();
				if (text.EndsWith("- Fernsteuerung"))
				{
					if (!TeamViewerRemoteRunning)
					{
						LastTeamViewerUserName = text.Substring(0, text.Length - "- Fernsteuerung".Length);
					}
					return true;
				}
				if (text.StartsWith("TeamViewer Panel"))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only the first process whose config has the title line within its first 20 lines is
		/// judged, and the window check for it is returned. Processes without a path or config are
		/// passed over, and false means none matched.
		/// </summary>
		internal static bool TeamviewerAlreadyRunning()
		{
			foreach (Process p in Process.GetProcessesByName("TeamViewer"))
			{
				string path = GetProcessPath(p);
				if (!String.IsNullOrWhiteSpace(path))
				{
					string confPath = Path.Combine(Path.GetDirectoryName(path), "TeamViewer.json");
					if (File.Exists(confPath))
					{
						using (StreamReader sr = new StreamReader(confPath))
						{
							for (int i = 0; i < 20; i++)
							{
								string line = sr.ReadLine();
								if (line == null)
									break;
								if (line.Contains("\"title\": \"Mobile Easykey\""))
								{
									if (FindTeamViewerProcessWindows(p.Id, false))
									{
										// On a match, records the process start time and reads the
										// text of the first Edit child of the top-level window
										// with that caption. The text is kept as the session ID
										// only if it starts with "s" and contains a hyphen.
										TeamViewerProcessStartedDate = p.StartTime;

										IntPtr hWnd = FindWindowByCaption(IntPtr.Zero, "Mobile Easykey");
										if (hWnd != IntPtr.Zero)
										{
											IntPtr TextBoxHwnd = FindWindowEx(hWnd, IntPtr.Zero, "Edit", IntPtr.Zero);
											if (TextBoxHwnd != IntPtr.Zero)
											{
												StringBuilder sb = new StringBuilder(1000);
												SendMessage(TextBoxHwnd, WM_GETTEXT, sb.Capacity, sb);
												string text = sb.ToString();

												if (text.StartsWith("s") && text.Contains("-"))
												{
													TeamViewerSessionID = text;
												}
											}
										}

										return true;
									}
									return false;
								}
							}
						}
					}
				}
			}
			return false;
		}

		public static DateTime? TeamViewerProcessStartedDate = null;
		public static string TeamViewerSessionID = null;
		public static string LastTeamViewerUserName = null;

		/// <summary>
		/// Creates the one instance that owns the timer; a second call throws instead of starting
		/// another timer.
		/// </summary>
		public static void StartTrigger()
		{
			if (trigger != null) throw new Exception("Trigger is already assigned");

			trigger = new ServiceTrigger();
			ServiceMode.Init();
		}

		private static ServiceTrigger trigger = null;

		private Timer tmrQuickSupportRunning;
		/// <summary>
		/// The Windows Forms timer ticks on the UI thread every 250 ms, so the tick-count
		/// thresholds below are counted in quarter-seconds.
		/// </summary>
		private ServiceTrigger()
		{
			tmrQuickSupportRunning = new Timer();
			tmrQuickSupportRunning.Enabled = true;
			tmrQuickSupportRunning.Interval = 250;
			tmrQuickSupportRunning.Tick += new EventHandler(tmrQuickSupportRunning_Tick);
		}

		/// <summary>
		/// Process ID of the instance currently tracked, or null while the tick is still searching
		/// among candidates.
		/// </summary>
		private int? TeamViewerID = null;
		private bool TeamViewerRemoteRunning = false;
		private int TeamViewerRemoteRunningCount = 0;

		private int ForeignTeamViewerKillCounter = 0;
		private async void tmrQuickSupportRunning_Tick(object sender, EventArgs e)
		{
			MekConfigTool.MekConfigToolRunning = Process.GetProcessesByName("MEKConfigTool").Length != 0;

			// 4 * 3600 ticks at 250 ms is one hour, after which every cached mismatch is checked
			// again.
			if (++ForeignTeamViewerKillCounter > 4 * 3600)
			{
				ForeignTeamViewerProcesses.Clear();
				ForeignTeamViewerKillCounter = 0;
			}

			Process[] TeamViewerProcesses = Process.GetProcessesByName("TeamViewer");

			// While a process is tracked, the tick only watches its windows and returns without
			// scanning other processes.
			if (TeamViewerID != null)
			{
				foreach (Process p in TeamViewerProcesses)
				{
					if (p.Id == TeamViewerID.Value)
					{
						if (TeamViewerRemoteRunning)
						{
							// With a session open, windows are rechecked only on every ninth tick,
							// about every 2.25 s. Without one, they are checked on each tick, so a
							// new session is noticed within 250 ms.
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
				// The tracked process is gone, so session state is reset and the scan below looks
				// for a replacement in the same tick.
				Console.WriteLine("--Lost-- Processes.Count=" + TeamViewerProcesses.Length);
				TeamViewerRemoteRunning = false;
				LastTeamViewerUserName = null;
				TeamViewerID = null;
				ServiceMode.SetTeamViewer(false);
			}

			foreach (Process p in TeamViewerProcesses)
			{
				string ID;
				try
				{
					// StartTime can throw for processes that have exited or deny access, and such
					// processes are skipped this tick.
					ID = p.Id.ToString("X") + "-" + p.StartTime.Ticks.ToString("X");
				}
				catch { continue; }
				if (ForeignTeamViewerProcesses.ContainsKey(ID) && ForeignTeamViewerProcesses[ID] > 20)
				{
					continue;
				}
				string path = GetProcessPath(p);
				if (!String.IsNullOrWhiteSpace(path))
				{
					string baseName = Path.GetDirectoryName(path);

					string confPath = Path.Combine(baseName, "TeamViewer.json");
					if (!File.Exists(confPath))
					{
						// A process without a config file starts at 0 and gains one per tick.
						// After 22 misses the count exceeds 20, and the process is skipped until
						// the hourly clear.
						if (ForeignTeamViewerProcesses.ContainsKey(ID))
						{
							ForeignTeamViewerProcesses[ID] = ForeignTeamViewerProcesses[ID] + 1;
						}
						else
						{
							ForeignTeamViewerProcesses.Add(ID, 0);
						}
					}
					else
					{
						// The method returns to the message loop during this await, so another
						// tick may start before this one resumes.
						await Task.Delay(100);
						using (StreamReader sr = new StreamReader(confPath))
						{
							for (int i = 0; i < 20; i++)
							{
								string line = sr.ReadLine();
								if (line == null)
									break;
								// Adopting the process only sets TeamViewerID. Whether a session
								// is open is decided from the next tick on, by the tracking branch
								// above.
								if (line.Contains("\"title\": \"Mobile Easykey\""))
								{
									if (ForeignTeamViewerProcesses.ContainsKey(ID))
									{
										ForeignTeamViewerProcesses.Remove(ID);
									}

									TeamViewerRemoteRunning = false;
									LastTeamViewerUserName = null;

									TeamViewerID = p.Id;

									return;
								}
							}
						}
						// The config exists but the title line is not in its first 20 lines, so
						// the process is marked with int.MaxValue and skipped until the hourly
						// clear.
						ForeignTeamViewerProcesses[ID] = int.MaxValue;
					}
				}
			}
		}
	}
}
