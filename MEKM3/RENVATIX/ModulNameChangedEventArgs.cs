/*
 * Hands a module row and its name to event handlers as read-only fields, each set once by the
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
    public class ModulNameChangedEventArgs : EventArgs
    {
        public readonly string Name;
        public readonly DataSetMekm3.ModulesRow ModulRow;

        public ModulNameChangedEventArgs(DataSetMekm3.ModulesRow ModulRow, string Name)
        {
            this.ModulRow = ModulRow;
            this.Name = Name;
        }

    }
}
