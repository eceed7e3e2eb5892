/*
 * Declares nested types for the CSV import form: an immutable name-and-ID pair whose text form is
 * its name, and a numbered set of import kinds.
 */
using MekmGlobalException;
using MEKM3;
using MekmTranslator;
using MEKM3;
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmImportCsv : TransForm
    {
        class SimpleExpirationProfile
        {
            public readonly string Name;
            public readonly Guid ID;

            public SimpleExpirationProfile(string Name, Guid ID)
            {
                this.Name = Name;
                this.ID = ID;
            }

            /// <summary>
            /// A WinForms list control holding this object displays it through ToString, so the
            /// profile shows by name while its ID stays with the item.
            /// </summary>
            public override string ToString()
            {
                return this.Name;
            }
        }

        /// <summary>
        /// Values are fixed explicitly, so an int cast to this enum keeps its meaning; zero, the
        /// enum's default, is Any.
        /// </summary>
        public enum ImportTypes
        {
            Any = 0,
            Modules = 1,
            Users = 2,
            Batteries = 3,
            UserTransponder = 4,
            SwUsers = 5
        }
    }
}
