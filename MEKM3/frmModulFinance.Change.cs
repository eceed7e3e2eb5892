using System;

namespace MEKM3
{
    public partial class frmModulFinance
    {
        /// <summary>
        /// One edited value of an invoice row (row ID, module, "Table.Column", old and new value),
        /// collected while the window is open.
        /// </summary>
        private class Change
        {
            public Change(Guid RowID, Guid? ModulID, string Column, object OldValue, object NewValue)
            {
                this.RowID = RowID;
                this.ModulID = ModulID;
                this.Column = Column;
                this.OldValue = OldValue;
                this.NewValue = NewValue;
            }

            public Guid RowID { get; }
            public Guid? ModulID { get; }
            public string Column { get; }
            public object OldValue { get; }
            public object NewValue { get; }
        }
    }
}
