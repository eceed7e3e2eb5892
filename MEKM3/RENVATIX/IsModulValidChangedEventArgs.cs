/*
 * Carries a module row and its validity flag to event handlers; both fields stay writable.
 */
using MEKM3;
using System;
using ValsaRa;
using static ValsaRa.MekmDg;
using Microsoft.Win32;
using MekmTranslator;


namespace RENVATIX
{
    public class IsModulValidChangedEventArgs : EventArgs
    {
        public bool IsValid;
        public DataSetMekm3.ModulesRow modulRow;
    }
}
