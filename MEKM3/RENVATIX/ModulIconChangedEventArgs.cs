/*
 * Hands a module row and its icon key to event handlers as read-only fields, each set once by the
 * constructor.
 */
using MEKM3;
using System;
using ValsaRa;
using static ValsaRa.MekmDg;
using Microsoft.Win32;
using MekmTranslator;


namespace RENVATIX
{
    public class ModulIconChangedEventArgs : EventArgs
    {
        public readonly string IconKey;
        public readonly DataSetMekm3.ModulesRow ModulRow;

        public ModulIconChangedEventArgs(DataSetMekm3.ModulesRow ModulRow, string IconKey)
        {
            this.ModulRow = ModulRow;
            this.IconKey = IconKey;
        }

    }
}
