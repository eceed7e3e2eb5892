/*
 * Wraps a DataTable as an indexed, enumerable data source: rows are reached by position, columns
 * are described by property descriptors that read cell values by ordinal, and every row deletion,
 * row change or column value change in the bound table is forwarded to DataChanged subscribers as
 * one Reset notification. The three table handlers are built once in the constructor, so the same
 * delegate instances can be detached from an old table and attached to a new one when DataTable is
 * reassigned. Enumeration, indexing, counting and column description read the table directly and
 * need one to be bound.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Collections.Generic;
using System.Data;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Relational data provider implemented as a wrapper for <see cref="DataTable"/>.
    /// </summary>
    public sealed class DataTableProvider : IRandomAccessDataProvider
    {
        private DataTable table;

        /// <summary>
        /// Kept as fields so that unsubscribing with -= passes the very delegate instances that
        /// were added with +=.
        /// </summary>
        private DataRowChangeEventHandler rowDeletedHandler;
        private DataColumnChangeEventHandler columnChangedHandler;
        private DataRowChangeEventHandler rowChangedHandler;

        /// <summary>
        /// Backing delegate for DataChanged, replaced atomically by the event's add and remove
        /// accessors.
        /// </summary>
        private ListChangedEventHandler dataChanged;

        private void RowDeleted(object s, DataRowChangeEventArgs e)
        {
            // Reset with index -1 tells subscribers to re-read all data rather than a single row.
            OnDataChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private void RowChanged(object s, DataRowChangeEventArgs e)
        {
            OnDataChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private void ColumnChanged(object s, DataColumnChangeEventArgs e)
        {
            OnDataChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private void SetDataTable(DataTable dt)
        {
            // Detaching from the previous table first stops it from raising notifications through
            // this provider after it is replaced.
            if (table != null)
            {
                table.RowDeleted -= rowDeletedHandler;
                table.ColumnChanged -= columnChangedHandler;
                table.RowChanged -= rowChangedHandler;
            }

            if (dt != null)
            {
                dt.RowDeleted += rowDeletedHandler;
                dt.ColumnChanged += columnChangedHandler;
                dt.RowChanged += rowChangedHandler;
            }
        }

        /// <summary>
        /// Gets or sets a bound <see cref="DataTable"/>.
        /// </summary>
        public DataTable DataTable
        {
            get { return table; }
            // SetDataTable must run before the field is assigned, because it reads the old table
            // to unsubscribe from it; reassigning the same table unsubscribes and resubscribes, so
            // handlers are not doubled.
            set { SetDataTable(value); table = value; }
        }

        /// <summary>
        /// Raised when bound <see cref="DataTable"/> changes.
        /// </summary>
        public event ListChangedEventHandler DataChanged
        {
            add
            {
                ListChangedEventHandler eh;

                // Compare-and-swap loop: it reads the current delegate, builds the combined one,
                // and stores it only if the field still holds what was read, retrying otherwise so
                // concurrent subscriptions are not lost.
                do
                {
                    eh = dataChanged;
                }
                while (Interlocked.CompareExchange(ref dataChanged, (ListChangedEventHandler)Delegate.Combine(eh, value), eh) != eh);
            }
            remove
            {
                ListChangedEventHandler eh;

                do
                {
                    eh = dataChanged;
                }
                while (Interlocked.CompareExchange(ref dataChanged, (ListChangedEventHandler)Delegate.Remove(eh, value), eh) != eh);
            }
        }

        private void OnDataChanged(ListChangedEventArgs e)
        {
            if (dataChanged != null)
                dataChanged(this, e);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataTableProvider"/> class.
        /// </summary>
        public DataTableProvider()
        {
            // Creating the handlers here rather than on each subscription lets SetDataTable remove
            // exactly the instances it added.
            rowDeletedHandler = new DataRowChangeEventHandler(RowDeleted);
            columnChangedHandler = new DataColumnChangeEventHandler(ColumnChanged);
            rowChangedHandler = new DataRowChangeEventHandler(RowChanged);
        }

        /// <summary>
        /// Initializes a new <see cref="DataTableProvider"/> class with
        /// the specified <see cref="DataTable"/>.
        /// </summary>
        /// <param name="dt">The table.</param>
        public DataTableProvider(DataTable dt)
            :
            this()
        {
            // Assigning through the property rather than the field also hooks the table's change
            // events.
            DataTable = dt;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return table.Rows.GetEnumerator();
        }

        ItemProperties IDataProvider.GetItemProperties()
        {
            DataColumnCollection cols = table.Columns;
            // The primary key array is used as a list so Contains can mark which columns are keys.
            IList<DataColumn> pk = table.PrimaryKey;

            int count = cols.Count;
            PropertyDescriptor[] properties = new PropertyDescriptor[count];

            for (int n = 0; n < count; n++)
                properties[n] = new DataColumnPropertyDescriptor(cols[n], n, pk.Contains(cols[n]));

            return new ItemProperties(properties);
        }

        object IIndexableEnumerable.this[int index]
        {
            get { return table.Rows[index]; }
        }

        int IIndexableEnumerable.Count
        {
            get { return table.Rows.Count; }
        }

        /// <summary>
        /// Describes one DataColumn; the type comes from the column's DataType, and read-only,
        /// nullability and key flags are taken from the column.
        /// </summary>
        private sealed class DataColumnPropertyDescriptor : TypedPropertyDescriptor, IDataBoundPropertyDescriptor
        {
            private DataColumn col;
            private int index;
            private bool isKey;

            public DataColumnPropertyDescriptor(DataColumn c, int i, bool key)
                :
                base(c.ColumnName, c.DataType)
            {
                col = c;
                index = i;
                isKey = key;
            }

            /// <summary>
            /// Accepts either a DataRow or a DataRowView and indexes it by the stored ordinal, so a
            /// descriptor for column 2 returns row[2]; any other component yields null.
            /// </summary>
            public override object GetValue(object component)
            {
                DataRow row = component as DataRow;

                if (row != null)
                    return row[index];

                DataRowView view = component as DataRowView;

                if (view != null)
                    return view[index];

                return null;
            }

            public override bool IsReadOnly
            {
                get { return col.ReadOnly; }
            }

            bool IDataBoundPropertyDescriptor.IsPrimaryKey
            {
                get { return isKey; }
            }

            bool IDataBoundPropertyDescriptor.AllowNull
            {
                get { return col.AllowDBNull; }
            }

            object IDataBoundPropertyDescriptor.UnderlyingObject
            {
                get { return col; }
            }

            public override string DisplayName
            {
                get
                {
                    // DataColumn.Caption falls back to ColumnName when no caption is set, so the
                    // base name is used only when the caption is empty.
                    if (col != null)
                        if (!string.IsNullOrEmpty(col.Caption))
                            return col.Caption;

                    return base.DisplayName;
                }
            }
        }
    }
}
