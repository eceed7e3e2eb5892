/*
 * Carries the progress of a connection attempt to one module: its address, the current step, the
 * time of the next attempt and an optional exception. Only driver code inside the assembly can
 * create it. NextConnectTry is the only property with a public setter, so handlers can change it
 * after the event is raised.
 */
using System;

namespace LansaTra
{
    [Serializable]
    public class ModuleInfoEventArgs:EventArgs
    {
        public enum ModuleAction
        {
            PingSent=1,
            PingTimeout=3,
            Connecting=4,
            ConnectError=6,
            EasyKeyHandshake=7,
            EasyKeyError=9,
            PasswordRequired=10,
            NoPasswordConfigured=11,
            PasswordWrong=12,
            /// <summary>
            /// The filter mismatches use 64 and 65, well apart from the connection steps 1 to 12.
            /// </summary>
            MacFilterMismatch = 64,
            CoDFilterMismatch = 65,
        }


        /// <summary>
        /// Zeitpunkt des nächsten Verbindungsversuchs
        /// </summary>
        public DateTime NextConnectTry {get;set;}

        /// <summary>
        /// Adresse des gemeldeten Moduls
        /// </summary>
        public ModuleAccessInformation ModuleAddress { get;private set; }

        /// <summary>
        /// Aktueller Vorgang
        /// </summary>
        public ModuleAction CurrentAction { get;private set; }

        public Exception Exception { get;private set; }



        /// <summary>
        /// The exception parameter defaults to null, so steps that report no error can leave it
        /// out.
        /// </summary>
        internal ModuleInfoEventArgs(ModuleAccessInformation moduleAddress, ModuleAction currentAction, DateTime nextConnectTry, Exception exception=null) :base()
        {
            ModuleAddress = moduleAddress;
            CurrentAction = currentAction;
            NextConnectTry = nextConnectTry;
            Exception = exception;
        }
    }
}
