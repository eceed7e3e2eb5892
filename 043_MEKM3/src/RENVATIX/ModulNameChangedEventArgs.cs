using System;
using ValsaRa;
using LannezoDg;
using Microsoft.Win32;
using Rw;
using LannezoTranslator;


namespace RENVATIX
{
    public class ModulNameChangedEventArgs : EventArgs
    {
        public readonly string Name;
        public readonly DataSetRenvatix.ModulesRow ModulRow;

        /// <summary>
        /// Takes the row first and the new name second.
        /// </summary>
        public ModulNameChangedEventArgs(DataSetRenvatix.ModulesRow ModulRow, string Name)
        {
            this.ModulRow = ModulRow;
            this.Name = Name;
        }

    }
}
