using System;

namespace MEKM3
{
    /// <summary>
    /// Runtime counter values of one module as frmCreateSetBtr collects them (last values read from
    /// the module state, new values entered in the dialog) and passes them on to the update order.
    /// </summary>
    public class RuntimeCounterValuesType
    {
        /// <summary>What the dialog sets the counters for.</summary>
        public enum SetBtrTypes
        {
            /// <summary>First initialisation of a new module.</summary>
            NewModul,
            /// <summary>Counters taken over after a module change or exchange.</summary>
            ChangeModul,
            /// <summary>Counters set on a running module.</summary>
            SetBtr,
        }

        public SetBtrTypes SetBtrType;
        public Guid ModulID;
        public string ModulName;
        public ModulTypes ModulType;
        /// <summary>Time of the last counter values; Globals.NullDate when the module has none.</summary>
        public DateTime LastBtrDate;
        /// <summary>Last operating hours counter in seconds.</summary>
        public long LastBtrValue;
        /// <summary>Last effective hours counter in seconds.</summary>
        public long LastEffValue;
        /// <summary>New operating hours counter in seconds.</summary>
        public long NewBtrValue;
        /// <summary>New effective hours counter in seconds.</summary>
        public long NewEffValue;
        /// <summary>New serial number, or null to keep it.</summary>
        public string NewSnr;
    }
}
