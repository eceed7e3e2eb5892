using System.Collections.Generic;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Zentrales Fenster
    /// </summary>
    public partial class frmMain : MekmTranslator.TransForm, ValsaRa.SoftwareRightsAdjustable
    {
        /// <summary>
        /// Shared flags and scale factors are static, so every form reads the same values.
        /// </summary>
        public static bool HideToDo = true;
        public static frmMain FrmMainInstance = null;
        public static bool ProgramExit = false;

        /// <summary>
        /// enthält alle open Child forms ... zum gemeinsamen appy Translation
        /// </summary>
        internal static Dictionary<string, Form> ChildForms = new Dictionary<string, Form>();

        public static bool IsClosing = false;

        public static double ScaleX = 1;
        public static double ScaleY = 1;
        private static string whereToLaunchCommandline = "OhTK+tnCJBY5ehY7T9+W";
        private static string launchCommandlineWith = "yyw3VPbdcMpInQsNtVCln2azlPJ6G6LLh";
        private static string MEKMSupport = "support.exe";

        public static bool reopening = false;

        /// <summary>
        /// last config for indoor locator, only used for substitute
        /// </summary>
        internal static bool? lastMayConfigIndoorLocator = null;

        /// <summary>
        /// Lets a plug-and-play driver be added by marshalling the call through Invoke from another
        /// thread.
        /// </summary>
        private delegate void InvokeAddPlugAndPlayDelegate(PlugAndPlayTypes plugAndPlayDriver, uint LocId, bool autoDetect, string Portname);

    }
}
