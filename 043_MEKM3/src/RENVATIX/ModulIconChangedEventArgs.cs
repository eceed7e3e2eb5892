using System;
using ValsaRa;
using LannezoDg;
using Microsoft.Win32;
using Rw;
using LannezoTranslator;


namespace RENVATIX
{
    public class ModulIconChangedEventArgs : EventArgs
    {
        public readonly string IconKey;
        public readonly DataSetRenvatix.ModulesRow ModulRow;

        /// <summary>
        /// Takes the row first and the new icon key second.
        /// </summary>
        public ModulIconChangedEventArgs(DataSetRenvatix.ModulesRow ModulRow, string IconKey)
        {
            this.ModulRow = ModulRow;
            this.IconKey = IconKey;
        }

    }
}
