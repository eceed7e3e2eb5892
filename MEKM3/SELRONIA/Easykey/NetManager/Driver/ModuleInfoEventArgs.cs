using System;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// Raised while a driver connects to a module or authenticates it; CurrentAction says which
    /// step, NextConnectTry when the next attempt is due (a handler may move it).
    /// </summary>
    [Serializable]
    public class ModuleInfoEventArgs : EventArgs
    {
        /// <summary>
        /// Numbers are not contiguous, so callers should compare against named values, not ranges.
        /// </summary>
        public enum ModuleAction
        {
            PingSent = 1,
            PingTimeout = 3,
            Connecting = 4,
            ConnectError = 6,
            EasyKeyHandshake = 7,
            EasyKeyError = 9,
            PasswordRequired = 10,
            NoPasswordConfigured = 11,
            PasswordWrong = 12,
            MacFilterMismatch = 64,
            CoDFilterMismatch = 65,
        }

        /// <summary>
        /// Zeitpunkt des nächsten Verbindungsversuchs
        /// </summary>
        public DateTime NextConnectTry { get; set; }

        /// <summary>
        /// Adresse des gemeldeten Moduls
        /// </summary>
        public ModuleAddress ModuleAddress { get; private set; }

        /// <summary>
        /// Aktueller Vorgang
        /// </summary>
        public ModuleAction CurrentAction { get; private set; }

        public Exception Exception { get; private set; }

        internal ModuleInfoEventArgs(ModuleAddress moduleAddress, ModuleAction currentAction, DateTime nextConnectTry, Exception exception = null) : base()
        {
            ModuleAddress = moduleAddress;
            CurrentAction = currentAction;
            NextConnectTry = nextConnectTry;
            Exception = exception;
        }
    }
}
