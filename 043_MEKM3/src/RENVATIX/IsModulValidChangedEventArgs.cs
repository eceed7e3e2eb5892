using System;
using ValsaRa;
using LannezoDg;
using Microsoft.Win32;
using Rw;
using LannezoTranslator;


namespace RENVATIX
{
    /// <summary>
    /// Carries the new validity of a module together with its row.
    /// </summary>
    public class IsModulValidChangedEventArgs : EventArgs
    {
        public bool IsValid;
        public DataSetRenvatix.ModulesRow modulRow;
    }
}
