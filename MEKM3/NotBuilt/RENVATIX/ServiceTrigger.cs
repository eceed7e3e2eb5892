namespace RENVATIX
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    [ComVisible(true)]
    public class ServiceTrigger
    {
        private const uint WM_GETTEXT = 13;
        private Dictionary<string, int> ForeignTeamViewerProcesses = new Dictionary<string, int>();
        private Timer tmrQuickSupportRunning;
        private int? TeamViewerID;
        private bool TeamViewerRemoteRunning;
        private int TeamViewerRemoteRunningCount;
        private int ForeignTeamViewerKillCounter;

        [DllImport("kernel32.dll")]
        private static extern bool QueryFullProcessImageName(IntPtr hprocess, int dwFlags, StringBuilder lpExeName, out int size);

        [DllImport("kernel32.dll")]
        private static extern IntPtr OpenProcess(int dwDesiredAccess, bool bInheritHandle, int dwProcessId);

        [DllImport("kernel32.dll", SetLastError=true)]
        private static extern bool CloseHandle(IntPtr hHandle);

        [DllImport("user32.dll")]
        private static extern bool EnumThreadWindows(int dwThreadId, EnumThreadDelegate lpfn, IntPtr lParam);

        [DllImport("user32.dll", CharSet=CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, StringBuilder lParam);

        [DllImport("user32.dll", EntryPoint="FindWindow", SetLastError=true)]
        private static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

        [DllImport("user32.dll", SetLastError=true)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, IntPtr windowTitle);

        private static string GetExecutablePathAboveVista(int ProcessId)
        {
            int PROCESS_QUERY_LIMITED_INFORMATION = 0x1000;

            int capacity = 1024;
            StringBuilder s = new StringBuilder(capacity);
            IntPtr ptr = OpenProcess(PROCESS_QUERY_LIMITED_INFORMATION, false, ProcessId);
            if (ptr != IntPtr.Zero)
            {
                try
                {
                    int size = s.Capacity;
                    if (QueryFullProcessImageName(ptr, 0, s, out size))
                    {
                        return s.ToString();
                    }
                }
                finally
                {
                    CloseHandle(ptr);
                }
            }
            return null;
        }

        /// <summary>
        /// Tries three ways in order: MainModule, then the limited-access query, then WMI. This is
        /// because MainModule throws for some processes. Returns null if all fail.
        /// </summary>
        public static string GetProcessPath(Process p)
        {
            try
            {
                return p.MainModule.FileName;
            }
            catch (Exception exception)
            {
                Console.WriteLine("MainModule.FileName Error: " + exception.Message);
            }
            try
            {
                int PROCESS_QUERY_LIMITED_INFORMATION = 0x1000;

                int capacity = 1024;
                StringBuilder s = new StringBuilder(capacity);
                IntPtr ptr = OpenProcess(PROCESS_QUERY_LIMITED_INFORMATION, false, p.Id);
                if (ptr != IntPtr.Zero)
                {
                    try
                    {
                        int size = s.Capacity;
                        if (QueryFullProcessImageName(ptr, 0, s, out size))
                        {
                            return s.ToString();
                        }
                    }
                    finally
                    {
                        CloseHandle(ptr);
                    }
                }
            }
            catch (Exception exception1)
            {
                Console.WriteLine("pinvoke Error: " + exception1.Message);
            }
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ExecutablePath FROM Win32_Process WHERE ProcessID=" + p.Id);
                foreach (ManagementObject current in searcher.Get())
                {
                    if (current["ExecutablePath"] != null)
                    {
                        return current["ExecutablePath"].ToString();
                    }
                }
            }
            catch (Exception exception2)
            {
                Console.WriteLine("WMI Error: " + exception2.Message);
            }
            return null;
        }

        /// <summary>
        /// Collects the top-level windows of every thread. A process that exits mid-scan yields the
        /// handles gathered so far.
        /// </summary>
        private static IEnumerable<IntPtr> EnumerateProcessWindowHandles(int processId)
        {
            List<IntPtr> handles = new List<IntPtr>();
            try
            {
                foreach (ProcessThread thread in Process.GetProcessById(processId).Threads)
                {
                    EnumThreadWindows(thread.Id, delegate (IntPtr hWnd, IntPtr lParam) {
                        handles.Add(hWnd);
                        return true;
                    }, IntPtr.Zero);
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine("EnumerateProcessWindowHandles Error: " + exception.Message);
            }
            return handles;
        }

        /// <summary>
        /// Returns true if any window of the process has a title ending in "- Fernsteuerung" or
        /// starting with "TeamViewer Panel".
        /// </summary>
        [STAThread]
        public static bool FindTeamViewerProcessWindows(int id, bool TeamViewerRemoteRunning)
        {
            foreach (IntPtr handle in EnumerateProcessWindowHandles(id))
            {
                StringBuilder sb = new StringBuilder(0x3e8);
                // 13 is WM_GETTEXT; the buffer holds up to 1000 characters.
                IntPtr result = SendMessage(handle, 13, sb.Capacity, sb);
                string title = sb.ToString();
                if (title.EndsWith("- Fernsteuerung"))
                {
                    // The name is captured only when no session was already running, so it is not
                    // overwritten during a session.
                    if (!TeamViewerRemoteRunning)
                    {
                        LastTeamViewerUserName = title.Substring(0, title.Length - "- Fernsteuerung".Length);
                    }
                    return true;
                }
                if (title.StartsWith("TeamViewer Panel"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Static variant used at startup. It returns true only if a branded copy exists and shows
        /// a matching window. It also records the process start time and, if the "Mobile Obdario"
        /// window has an Edit child, the session ID.
        /// </summary>
        internal static bool TeamviewerAlreadyRunning()
        {
            foreach (Process p in Process.GetProcessesByName("TeamViewer"))
            {
                string executablePath = GetProcessPath(p);
                if (!string.IsNullOrWhiteSpace(executablePath))
                {
                    string executableDir = Path.GetDirectoryName(executablePath);
                    string tvJSON = Path.Combine(executableDir, "TeamViewer.json");
                    if (File.Exists(tvJSON))
                    {
                        using (StreamReader reader = new StreamReader(tvJSON))
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                string line = reader.ReadLine();
                                if (line == null)
                                {
                                    break;
                                }
                                if (line.Contains("\"title\": \"Mobile Obdario\""))
                                {
                                    if (FindTeamViewerProcessWindows(p.Id, false))
                                    {
                                        TeamViewerProcessStartedDate = p.StartTime;
                                        IntPtr parentHandle = FindWindowByCaption(IntPtr.Zero, "Mobile Obdario");
                                        if (parentHandle != IntPtr.Zero)
                                        {
                                            IntPtr childhandle = FindWindowEx(parentHandle, IntPtr.Zero, "Edit", IntPtr.Zero);
                                            if (childhandle != IntPtr.Zero)
                                            {
                                                StringBuilder sb = new StringBuilder(0x3e8);
                                                IntPtr result = SendMessage(childhandle, 13, sb.Capacity, sb);
                                                string title = sb.ToString();
                                                // The text is accepted as a session ID only if it
                                                // starts with "s" and contains "-". Otherwise the
                                                // previous value stays.
                                                if (title.StartsWith("s") && title.Contains("-"))
                                                {
                                                    TeamViewerSessionID = title;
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

        /// <summary>
        /// Creates the single instance and starts the service mode. A second call throws rather
        /// than starting a second timer.
        /// </summary>
        public static void StartTrigger()
        {
            if (trigger != null)
            {
                throw new Exception("Trigger is already assigned");
            }
            trigger = new ServiceTrigger();
            ServiceMode.Init();
        }

        /// <summary>
        /// The timer is a Windows Forms timer, so ticks run on the UI thread and never overlap the
        /// synchronous parts of the handler.
        /// </summary>
        private ServiceTrigger()
        {
            this.tmrQuickSupportRunning = new Timer();
            this.tmrQuickSupportRunning.Enabled = true;
            // 250 ms per tick, so four ticks make one second. The tick-based limits in the handler
            // rely on this interval.
            this.tmrQuickSupportRunning.Interval = 250;
            this.tmrQuickSupportRunning.Tick += new EventHandler(this.tmrQuickSupportRunning_Tick);
        }

        /// <summary>
        /// Each tick has two phases. If a tracked process ID is set, only that process is checked
        /// for a remote session. Otherwise every "TeamViewer" process is examined to find the
        /// branded copy.
        /// </summary>
        private async void tmrQuickSupportRunning_Tick(object sender, EventArgs e)
        {
            // 60 * 60 * 4 = 14400 ticks, which is 3600 s at 250 ms. About once an hour the memory
            // of non-matching processes is dropped so they get examined again.
            if (++this.ForeignTeamViewerKillCounter > (60 * 60 * 4))
            {
                this.ForeignTeamViewerProcesses.Clear();
                this.ForeignTeamViewerKillCounter = 0;
            }
            Process[] LannezoSchnellhilfe = Process.GetProcessesByName("TeamViewer");
            if (this.TeamViewerID.HasValue)
            {
                // A running session is re-checked only every ninth tick, which is about 2.25 s.
                // This keeps window enumeration off most ticks.
                int TeamViewerRemoteRunningCountLimit = 4 * 2;
                foreach (Process p in LannezoSchnellhilfe)
                {
                    if (p.Id == this.TeamViewerID.Value)
                    {
                        if (this.TeamViewerRemoteRunning)
                        {
                            if (++this.TeamViewerRemoteRunningCount > TeamViewerRemoteRunningCountLimit)
                            {
                                this.TeamViewerRemoteRunningCount = 0;
                                if (!FindTeamViewerProcessWindows(p.Id, this.TeamViewerRemoteRunning))
                                {
                                    Console.WriteLine("--No Remote--");
                                    this.TeamViewerRemoteRunning = false;
                                    LastTeamViewerUserName = null;
                                    ServiceMode.SetTeamViewer(false);
                                }
                            }
                            // Returning here keeps the scan below from running while the tracked
                            // process is still alive.
                            return;
                        }
                        else
                        {
                            if (FindTeamViewerProcessWindows(p.Id, this.TeamViewerRemoteRunning))
                            {
                                this.TeamViewerRemoteRunning = true;
                                ServiceMode.SetTeamViewer(true);
                            }
                            return;
                        }
                    }
                }
                // The tracked process is no longer in the list. The state is cleared and the
                // service mode is told the session ended. The scan below then runs in the same
                // tick.
                Console.WriteLine("--Lost-- Processes.Count=" + LannezoSchnellhilfe.Length);
                this.TeamViewerRemoteRunning = false;
                LastTeamViewerUserName = null;
                this.TeamViewerID = null;
                ServiceMode.SetTeamViewer(false);
            }
            foreach (Process p in LannezoSchnellhilfe)
            {
                string ID;
                try
                {
                    // Process ID plus start ticks keys each process instance. A reused ID with a
                    // different start time counts as a new entry.
                    ID = p.Id.ToString("X") + "-" + p.StartTime.Ticks.ToString("X");
                }
                catch
                {
                    // StartTime can throw for processes that exit meanwhile or deny access; such
                    // processes are skipped.
                    continue;
                }
                if (this.ForeignTeamViewerProcesses.ContainsKey(ID) && (this.ForeignTeamViewerProcesses[ID] > 20))
                {
                    continue;
                }
                string executablePath = GetProcessPath(p);
                if (!string.IsNullOrWhiteSpace(executablePath))
                {
                    string executableDir = Path.GetDirectoryName(executablePath);
                    string tvJSON = Path.Combine(executableDir, "TeamViewer.json");
                    // Without the JSON file beside the executable, the copy cannot be the branded
                    // one. Its counter grows by one per tick.
                    if (!File.Exists(tvJSON))
                    {
                        if (this.ForeignTeamViewerProcesses.ContainsKey(ID))
                        {
                            this.ForeignTeamViewerProcesses[ID]++;
                        }
                        else
                        {
                            this.ForeignTeamViewerProcesses.Add(ID, 0);
                        }
                        continue;
                    }
                    // The delay gives the starting process time before its JSON file is read. The
                    // tick may resume after other ticks have run.
                    await Task.Delay(100);
                    using (StreamReader reader = new StreamReader(tvJSON))
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            string line = reader.ReadLine();
                            if (line == null)
                            {
                                break;
                            }
                            // Only the first 20 lines are searched for the branded title.
                            if (line.Contains("\"title\": \"Mobile Obdario\""))
                            {
                                if (this.ForeignTeamViewerProcesses.ContainsKey(ID))
                                {
                                    this.ForeignTeamViewerProcesses.Remove(ID);
                                }
                                this.TeamViewerRemoteRunning = false;
                                LastTeamViewerUserName = null;
                                this.TeamViewerID = p.Id;
                                return;
                            }
                        }
                    }
                    // int.MaxValue marks a copy whose JSON lacks the title, so it is never
                    // rescanned until the hourly clear.
                    this.ForeignTeamViewerProcesses[ID] = int.MaxValue;
                }
            }
        }


        private delegate bool EnumThreadDelegate(IntPtr hWnd, IntPtr lParam);


        private static int PROCESS_QUERY_LIMITED_INFORMATION = 0x1000;
        public static DateTime? TeamViewerProcessStartedDate = null;
        public static string TeamViewerSessionID = null;
        public static string LastTeamViewerUserName = null;

        private static ServiceTrigger trigger = null;
    }
}
