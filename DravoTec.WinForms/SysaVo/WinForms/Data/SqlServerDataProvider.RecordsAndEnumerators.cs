/*
 * Nested support types let SqlServerDataProvider hand rows and groups to data binding and build
 * pieces of SQL text. GroupItem and DataRecord expose their columns through ICustomTypeDescriptor:
 * each returns its own PropertyDescriptorCollection and reports no attributes and no events.
 * FieldFormatter and ClauseBuilder turn DataField instances into SQL fragments. FieldEnumerator
 * and DescriptorEnumerator are hand-written iterators over the provider's reader. On the first
 * MoveNext they reset Provider.cachedRows and call RefreshIfChanged; each later row is read,
 * wrapped, appended to cachedRows and returned, so both depend on the provider's shared reader and
 * cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
    public sealed partial class SqlServerDataProvider : IQueryableDataProvider, IUpdateableDataProvider, IFormatter<string>, IRandomAccessDataProvider, IDataProvider, IIndexableEnumerable, IEnumerable
    {
        #region Support classes

        /// <summary>
        /// Describes one group row to binding; the indexer reads the values in items, and
        /// GetProperties returns whatever collection SetPropertyDescriptors last stored.
        /// </summary>
        private sealed class GroupItem: IDataGroupItem, ICustomTypeDescriptor
        {
            private PropertyDescriptorCollection GetPropertyDescriptors()
            {
                return propertyDescriptors;
            }

            private void SetPropertyDescriptors(PropertyDescriptorCollection value)
            {
                propertyDescriptors = value;
            }

            public object this[int index]
            {
                get { return items[index]; }
            }
            
            #region IDataGroupItem implementation

            IDataGroup IDataGroupItem.Parent { get { return parent; } set { parent = value; } }

            #endregion

            #region Inherited interface implementation

            AttributeCollection ICustomTypeDescriptor.GetAttributes()
            {
                return new AttributeCollection(new Attribute[0]);
            }

            string ICustomTypeDescriptor.GetClassName()
            {
                return typeof (GroupItem).Name;
            }

            string ICustomTypeDescriptor.GetComponentName()
            {
                return null;
            }

            TypeConverter ICustomTypeDescriptor.GetConverter()
            {
                return null;
            }

            EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
            {
                return null;
            }

            PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
            {
                return null;
            }

            object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
            {
                return null;
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return new EventDescriptorCollection(new EventDescriptor[0]);
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
            {
                return new EventDescriptorCollection(new EventDescriptor[0]);
            }

            /// <summary>
            /// The attributes filter is ignored, so both GetProperties overloads return the same
            /// collection.
            /// </summary>
            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                return this.GetPropertyDescriptors();
            }

            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
            {
                return this.GetPropertyDescriptors();
            }

            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor descriptor)
            {
                return this;
            }

            #endregion

            private object[] items;
            private PropertyDescriptorCollection propertyDescriptors;
            private IDataGroup parent;
        }

        /// <summary>
        /// Wraps one row of reader values with a fixed set of property descriptors, so grids can
        /// bind to it as if it had those columns.
        /// </summary>
        internal sealed class DataRecord: ICustomTypeDescriptor
        {
            /// <summary>
            /// The values array is kept by reference, not copied; the enumerators allocate a fresh
            /// array per row so records never share one.
            /// </summary>
            public DataRecord(object[] values, ItemProperties properties)
            {
                this.rows = values;

                // Copies the descriptors into a new collection, so later changes to the
                // ItemProperties passed in do not alter this record's columns.
                var props = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor prop in properties)
                    props.Add(prop);
                this.properties = new PropertyDescriptorCollection(props.ToArray());
            }

            public object[] GetRows()
            {
                return rows;
            }

            #region Inherited interface implementation

            AttributeCollection ICustomTypeDescriptor.GetAttributes()
            {
                return new AttributeCollection(new Attribute[0]);
            }

            /// <summary>
            /// Reports the name of ParameterizedRow rather than DataRecord.
            /// </summary>
            string ICustomTypeDescriptor.GetClassName()
            {
                return typeof (ParameterizedRow).Name;
            }

            string ICustomTypeDescriptor.GetComponentName()
            {
                return null;
            }

            TypeConverter ICustomTypeDescriptor.GetConverter()
            {
                return null;
            }

            EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
            {
                return null;
            }

            PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
            {
                return null;
            }

            object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
            {
                return null;
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return new EventDescriptorCollection(new EventDescriptor[0]);
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
            {
                return new EventDescriptorCollection(new EventDescriptor[0]);
            }

            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                return this.properties;
            }

            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
            {
                return this.properties;
            }

            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor descriptor)
            {
                return this;
            }

            #endregion

            private readonly object[] rows;
            private readonly PropertyDescriptorCollection properties;
        }

        /// <summary>
        /// Callers must set fields and Provider before calling FormatField.
        /// </summary>
        private sealed class FieldFormatter
        {
            public List<DataField> fields;
            public SqlServerDataProvider Provider;

            /// <summary>
            /// The first call for a field returns the provider's grouping text and later calls
            /// return an empty string, so each field is emitted once; List.Contains uses
            /// DataField's equality.
            /// </summary>
            public string FormatField(DataField field)
            {
                if (fields.Contains(field))
                    return string.Empty;

                fields.Add(field);
                return this.Provider.FormatGroupingField(field);
            }
        }

        /// <summary>
        /// Owner and values must be set before use; values maps each field to the SQL text of its
        /// value.
        /// </summary>
        private sealed class ClauseBuilder
        {
            public SqlServerDataProvider Owner;
            public Dictionary<DataField, string> values;

            public string FormatAssignment(DataField field)
            {
                return string.Format("{0} = {1}", field.DataPath, this.values[field]);
            }

            public string FormatGroupingClause(KeyValuePair<DataField, TreeGroupingExpression> entry)
            {
                return string.Format("(({0} is null and {1} is null) or ({0} is not null and {1} is not null and {0} = {1}))", Owner.Format(entry.Value.Tree), this.values[entry.Key]);
            }
        }

        /// <summary>
        /// Yields one record per reader row, built by Provider.CreateRecord from the row values and
        /// its ROW_COUNT column.
        /// </summary>
        private sealed class FieldEnumerator : IEnumerator<object>
        {
            private object current;
            /// <summary>
            /// State 0 means not started, 1 means a row is current, and -1 means a step is in
            /// progress or the rows are exhausted.
            /// </summary>
            private int state;
            public SqlServerDataProvider Provider;
            public int FieldCount;
            public object[] Values;

            /// <summary>
            /// Passing 0 makes the first MoveNext reset the cache and refresh the reader; passing 1
            /// skips that and reads from the reader as it stands.
            /// </summary>
            public FieldEnumerator(int state)
            {
                this.state = state;
            }

            bool IEnumerator.MoveNext()
            {
                switch (state)
                {
                    case 0:
                        state = -1;
                        // The cache is replaced before the refresh, so rows cached by an earlier
                        // enumeration are dropped.
                        Provider.cachedRows = new List<object>();
                        Provider.RefreshIfChanged();
                        // FieldCount is read once here and reused to size every row's array.
                        FieldCount = Provider.reader.FieldCount;
                        break;
                    case 1:
                        state = -1;
                        break;
                    default:
                        return false;
                }

                if (Provider.reader.Read())
                {
                    // A new array per row is needed because the record keeps the array it is
                    // given.
                    Values = new object[FieldCount];

                    Provider.reader.GetValues(Values);
                    // The result set must include a ROW_COUNT column holding an int, or this cast
                    // throws.
                    var item = Provider.CreateRecord(Values, (int)Provider.reader["ROW_COUNT"]);
                    Provider.cachedRows.Add(item);

                    current = item;
                    state = 1;
                    return true;
                }

                // The reader is closed when the rows run out; stopping early leaves it to Dispose.
                Provider.reader.Close();
                return false;
            }

            object IEnumerator<object>.Current
            {
                get { return current; }
            }

            object IEnumerator.Current
            {
                get { return current; }
            }

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            void IDisposable.Dispose()
            {
                // State 0 means MoveNext never ran, so there is no reader this enumerator opened
                // and nothing is closed.
                if (state != 0 && Provider.reader != null)
                    Provider.reader.Close();
            }
        }

        private sealed partial class DescriptorEnumerator : IEnumerator<object>
        {
            private object current;
            /// <summary>
            /// Left at its default of 0, so the first MoveNext always resets the cache and
            /// refreshes.
            /// </summary>
            private int state;
            public SqlServerDataProvider Provider;
            public int FieldCount;
            public object[] Values;
            public DataRecord Descriptor;

            bool IEnumerator.MoveNext()
            {
                switch (state)
                {
                    case 0:
                        // Unlike FieldEnumerator, cachedRows is null while RefreshIfChanged runs
                        // and is only given a new list afterwards.
                        state = -1;
                        Provider.cachedRows = null;
                        Provider.RefreshIfChanged();
                        Provider.cachedRows = new List<object>();
                        FieldCount = Provider.reader.FieldCount;
                        break;
                    case 1:
                        state = -1;
                        break;
                    default:
                        return false;
                }

                if (Provider.reader.Read())
                {
                    Values = new object[FieldCount];

                    Provider.reader.GetValues(Values);
                    // Each row becomes a DataRecord carrying the provider's current Properties,
                    // instead of going through CreateRecord.
                    Descriptor = new DataRecord(Values, Provider.Properties);
                    Provider.cachedRows.Add(Descriptor);

                    current = Descriptor;
                    state = 1;
                    return true;
                }

                // Reaching the last row closes the reader; stopping early leaves the close to
                // Dispose.
                Provider.reader.Close();
                return false;
            }

            object IEnumerator<object>.Current
            {
                get { return current; }
            }

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            void IDisposable.Dispose()
            {
                // Closes the shared provider reader once enumeration has started, including when a
                // caller abandons it mid-way.
                if (state != 0 && Provider.reader != null)
                    Provider.reader.Close();
            }
        }

        #endregion
    }
}
