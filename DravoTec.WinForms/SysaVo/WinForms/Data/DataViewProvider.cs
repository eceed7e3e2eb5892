/*
 * Wraps a DataView so it can serve as a random-access data provider. The DataView setter moves the
 * ListChanged subscription from the old view to the new one and raises a Reset. Every change the
 * view reports is also forwarded through DataChanged as a Reset. Row access, count and enumeration
 * read straight from the current view, so a view must be assigned before they are used.
 * GetItemProperties builds one descriptor per table column and flags the columns in the table's
 * primary key.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Threading;
using System.Collections.Generic;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Provides an <see cref="IRandomAccessDataProvider"/> implementation for
    /// use with <see cref="DataSource"/> which provides access to a
    /// <see cref="DataView"/> class.
    /// </summary>
    public sealed class DataViewProvider : IRandomAccessDataProvider
    {
        public DataViewProvider()
        {
            // The handler is created once and kept in a field so that the same delegate instance
            // can later be removed with -= when the view is replaced.
            this.dataViewListChangedEventHandler = new ListChangedEventHandler(this.DataView_ListChanged);
        }

        public DataViewProvider(DataView dataView)
            : this()
        {
            this.DataView = dataView;
        }

        /// <summary>
        /// Must run before the field is overwritten, because this.dataView is still the old view
        /// here. A null on either side simply skips that half. Reassigning the same view detaches
        /// and then reattaches, which leaves exactly one subscription.
        /// </summary>
        private void SetDataView(DataView dataView)
        {
            // detach handler from existing view
            if (this.dataView != null)
                this.dataView.ListChanged -= this.dataViewListChangedEventHandler;

            // attach handler to new view
            if (dataView != null)
                dataView.ListChanged += this.dataViewListChangedEventHandler;
        }

        /// <summary>
        /// Every change type, including a single-row ItemChanged, is turned into a Reset with index
        /// -1, so consumers reload all rows rather than patching one.
        /// </summary>
        private void DataView_ListChanged(object sender, ListChangedEventArgs e)
        {
            // force refresh of all underlying data
            this.OnDataChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        DataView dataView;

        public DataView DataView
        {
            get { return this.dataView; }
            set
            {
                SetDataView(value);
                this.dataView = value;

                // A Reset is raised on every assignment, even when the new value is null or is the
                // same view.
                OnDataChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        #region IRandomAccessDataProvider Members

        ListChangedEventHandler dataChanged;
        ListChangedEventHandler dataViewListChangedEventHandler;

        public event ListChangedEventHandler DataChanged
        {
            add
            {
                ListChangedEventHandler current;
                // Lock-free add: if another thread replaced dataChanged between the read and the
                // exchange, CompareExchange returns that newer list, observed no longer equals
                // current, and the loop retries the combine against it.
                ListChangedEventHandler observed = this.dataChanged;
                ListChangedEventHandler combined;
                do
                {
                    current = observed;
                    combined = (ListChangedEventHandler)Delegate.Combine(current, value);
                    observed = Interlocked.CompareExchange(ref this.dataChanged, combined, current);
                } while (observed != current);
            }
            remove
            {
                ListChangedEventHandler current;
                ListChangedEventHandler observed = this.dataChanged;
                ListChangedEventHandler combined;
                do
                {
                    current = observed;
                    // Removing a handler that was never subscribed leaves the list unchanged, and
                    // the exchange then succeeds on the first pass.
                    combined = (ListChangedEventHandler)Delegate.Remove(current, value);
                    observed = Interlocked.CompareExchange(ref this.dataChanged, combined, current);
                } while (observed != current);
            }
        }

        private void OnDataChanged(ListChangedEventArgs e)
        {
            // Nothing is raised while no handler is subscribed.
            if (this.dataChanged != null)
                dataChanged(this, e);
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.dataView.GetEnumerator();
        }

        #endregion

        #region IDataProvider Members

        ItemProperties IDataProvider.GetItemProperties()
        {
            int columnCount;
            DataColumnCollection columns = this.dataView.Table.Columns;
            // Table.PrimaryKey is an array, so Contains tests each column by membership. A table
            // without a key marks no column as primary.
            IList<DataColumn> primaryKey = this.dataView.Table.PrimaryKey;
            columnCount = columns.Count;
            PropertyDescriptor[] properties = new PropertyDescriptor[columnCount];
            for (int i = 0; i < columnCount; i++)
            {
                // The position i is stored so that GetValue can read the row by index instead of
                // by column name.
                properties[i] = new ColumnPropertyDescriptor(columns[i], i, primaryKey.Contains(columns[i]));
            }
            return new ItemProperties(properties);
        }

        #endregion

        #region ColumnPropertyDescriptor Class

        sealed class ColumnPropertyDescriptor : TypedPropertyDescriptor, IDataBoundPropertyDescriptor
        {
            DataColumn column;
            int columnIndex;
            bool isPrimaryKey;

            public ColumnPropertyDescriptor(DataColumn column, int columnIndex, bool isPrimaryKey)
                : base(column.ColumnName, column.DataType)
            {
                this.column = column;
                this.columnIndex = columnIndex;
                this.isPrimaryKey = isPrimaryKey;
            }

            public override object GetValue(object item)
            {
                // The item must be a DataRowView, as yielded by the view's indexer and enumerator;
                // any other type throws InvalidCastException.
                DataRowView rowView = (DataRowView)item;
                return rowView[this.columnIndex];
            }

            public override bool IsReadOnly
            {
                // Editability follows the column itself, not the view's AllowEdit setting.
                get { return column.ReadOnly; }
            }

            bool IDataBoundPropertyDescriptor.IsPrimaryKey
            {
                get { return this.isPrimaryKey; }
            }

            bool IDataBoundPropertyDescriptor.AllowNull
            {
                get { return this.column.AllowDBNull; }
            }

            object IDataBoundPropertyDescriptor.UnderlyingObject
            {
                get { return this.column; }
            }
        }
        #endregion

        #region IIndexableEnumerable Members

        object IIndexableEnumerable.this[int index]
        {
            // Indexes follow the view's current sort and filter, not the table's row order.
            get { return this.dataView[index]; }
        }

        int IIndexableEnumerable.Count
        {
            get { return this.dataView.Count; }
        }

        #endregion

        #region IRandomAccessDataProvider Members

        public object this[int rowIndex, int columnIndex]
        {
            get { return this.dataView[rowIndex]; }
        }

        #endregion

    }
}
