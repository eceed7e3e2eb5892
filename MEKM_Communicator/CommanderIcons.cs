/*
 * Creates status and order icons from .ico resources embedded in this assembly, at the size given
 * by CommanderGlobalSettings.IconSize. Each property read builds a new Icon object, so the caller
 * owns each returned icon.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MEKM_Communicator
{
    public static class CommanderIcons
    {
        #region Zugriff auf ICON

        /// <summary>
        /// The resource name is "MEKM_Communicator.Icons." + name + ".ico"; the size follows the
        /// cached icon setting in CommanderGlobalSettings.
        /// </summary>
        static Icon GetRessourceIcon(string name)
        {
            return new System.Drawing.Icon(typeof(CommanderIcons).Assembly.GetManifestResourceStream("MEKM_Communicator.Icons." + name + ".ico"), CommanderGlobalSettings.IconSize);
        }

        #endregion

        #region Icons

        public static Icon StateOK { get { return GetRessourceIcon("StateOK"); } }
        public static Icon StateError { get { return GetRessourceIcon("StateError"); } }
        public static Icon StateNothing { get { return GetRessourceIcon("StateNothing"); } }
        public static Icon StateNoMekm { get { return GetRessourceIcon("StateNoMekm"); } }
        public static Icon CommunicatorOrderReady  { get { return GetRessourceIcon("CommunicatorOrderReady"); } }
        public static Icon CommunicatorOrderReadyAndSent  { get { return GetRessourceIcon("CommunicatorOrderReadyAndSent"); } }
        public static Icon CommunicatorOrderReadyAndSaved { get { return GetRessourceIcon("CommunicatorOrderReadyAndSaved"); } }

        #endregion
    }
}
