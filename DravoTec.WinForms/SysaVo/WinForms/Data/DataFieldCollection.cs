/*
 * Keeps data fields in insertion order, keyed by ID without regard to case, and ties each field to
 * the collection's container. Inserting a field rejects duplicate IDs and hooks IDChanged so that
 * renames reach UpdateIdReference. It also hands the container down to fields that lack one, and
 * removing a field undoes the hook. Fields come either from ID placeholders, later swapped for
 * real fields by ResolveReferences, or from property descriptors through FillFromSchema. Each
 * collection change is passed on to the container through InvalidateData.
 */
using System;
using System.ComponentModel;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
    /// <summary>Represents a collection of fields in a data source.</summary>
    public sealed class DataFieldCollection: OrderedDictionary<string, DataField>
    {
        private IDataFieldContainer _container = null;

        /// <summary>
        /// Chains to the parameterless constructor first so the case-insensitive comparer is in
        /// place; the collection is still empty here, so setting Container only stores it.
        /// </summary>
        internal DataFieldCollection(IDataFieldContainer container): this()
        {
            Container = container;
        }

        /// <summary>Creates a new instance of the DataFieldCollection.</summary>
        public DataFieldCollection(): base(StringComparer.InvariantCultureIgnoreCase)
        {}

        /// <summary>Creates a new instance of the DataFieldCollection, from an array of data field identifiers.</summary>
        /// <param name="dataFieldIds">An array of field identifiers to initialize the collection with.</param>
        public DataFieldCollection(string[] dataFieldIds): this()
        {
            // Each ID becomes a ReferenceDataField placeholder that ResolveReferences can later
            // replace with the same-ID field of another collection.
            foreach (string id in dataFieldIds)
                Add(new ReferenceDataField(id));
        }

        internal IDataFieldContainer Container
        {
            get
            {
                return _container;
            }

            set
            {
                _container = value;

                if (_container == null)
                    return;

                // Fields that already have a container keep it; only those with none adopt this
                // one, and setting null leaves all fields untouched.
                foreach (DataField dataField in this)
                    if (dataField.Container == null)
                        dataField.Container = Container;
            }
        }

        internal void ResolveReferences(DataFieldCollection containerFields)
        {
            for (int i = 0; i < Count; i++)
            {
                DataField field = base[i];
                // The local may be swapped by ref, for example a placeholder "Price" becoming the
                // "Price" field of containerFields; the slot is written only when the instance
                // actually changed.
                DataField.ResolveReference(ref field, containerFields);

                if (field != base[i])
                    base[i] = field;
            }
        }

        protected override void InsertItem(int index, DataField item)
        {
            if (item == null)
                return;

            // With the comparer given to the base, "Name" and "name" count as the same ID.
            if (Find(item.ID) != null)
                throw new ArgumentException(Resources.DataFieldSameIDException);

            item.MarkPropertyManagerDirty();
            ((IStringIndexed)item).IDChanged += new ValueChangedEventHandler<string>(OnFieldIDChanged);

            if (item.Container == null)
                item.Container = Container;

            base.InsertItem(index, item);
        }

        private void OnFieldIDChanged(object sender, ValueChangedEventArgs<string> e)
        {
            UpdateIdReference(e.OldValue, e.NewValue);
        }

        protected override void RemoveItem(int index)
        {
            ((IStringIndexed)base[index]).IDChanged -= new ValueChangedEventHandler<string>(OnFieldIDChanged);
            // The handler is removed and the field is marked before base.RemoveItem, since
            // afterwards the index points at another item or past the end.
            base[index].MarkPropertyManagerDirty();
            base.RemoveItem(index);
        }

        [HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
        public void FillFromSchema(System.Collections.Generic.IEnumerable<System.ComponentModel.PropertyDescriptor> columnDescriptors)
        {
            if (Count > 0)
                Clear();
            
            foreach (PropertyDescriptor columnDescriptor in columnDescriptors)
            {
                // A descriptor is skipped when a field with its name as ID already exists.
                if (Find(columnDescriptor.Name) != null)
                    continue;

                DataField newField = DataField.CreateFromType(columnDescriptor.PropertyType);

                // Property types that CreateFromType has no field kind for yield null and are left
                // out.
                if (newField == null)
                    continue;

                newField.DataPath = columnDescriptor.Name;
                newField.PropertyDescriptors = new PropertyDescriptor[] {columnDescriptor};

                if (columnDescriptor.Name != columnDescriptor.DisplayName)
                    newField.DisplayName = columnDescriptor.DisplayName;

                newField.ReadOnly = columnDescriptor.IsReadOnly;

                IDataBoundPropertyDescriptor idbpd = columnDescriptor as IDataBoundPropertyDescriptor;

                if (idbpd != null)
                {
                    newField.IsKey = idbpd.IsPrimaryKey;
                    // A column that allows null gets Ignore; one that disallows it, such as a key
                    // column, gets AssumeValue.
                    newField.NullUsage = idbpd.AllowNull ? NullUsage.Ignore : NullUsage.AssumeValue;
                }

                Add(newField);
            }
        }

        [HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
        public PropertyDescriptorCollection GetPropertyDescriptors()
        {
            System.Collections.Generic.List<PropertyDescriptor> properties = new System.Collections.Generic.List<PropertyDescriptor>();

            foreach (DataField field in this)
                if (field.PropertyDescriptors != null)
                    properties.AddRange(field.PropertyDescriptors);

            // Fields without descriptors add nothing; passing true makes the returned collection
            // read-only.
            return new PropertyDescriptorCollection(properties.ToArray(), true);
        }

        /// <summary>Finds a data field with the specified ID.</summary>
        /// <param name="id">The ID to locate in the collection.</param>
        public DataField Find(string id)
        {
            // Unlike the indexer, this does not throw on a missing ID; callers such as InsertItem
            // test the result for null.
            return base[id];
        }

        /// <summary>Exposes a means to retrieve a specific field by ID, without converting the object to an array.</summary>
        /// <param name="key">ID of the field to retrieve.</param>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">Field with the given ID was not found.</exception>
        public override DataField this[string key]
        {
            get
            {
                DataField result = base[key];

                // A missing ID comes back null from the base lookup and is turned into
                // KeyNotFoundException here.
                if (result == null)
                    throw new System.Collections.Generic.KeyNotFoundException();

                return result;
            }
        }

        protected override string GetKeyFromValue(DataField key)
        {
            return key.ID;
        }

        protected override void OnCollectionChanged(System.ComponentModel.ListChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            // Base listeners are raised first, then the container invalidates its data for the
            // same change.
            if (Container != null)
                Container.InvalidateData(e);
        }

        public static bool IsNullOrEmpty(DataFieldCollection fields)
        {
            if (fields == null)
                return true;
            else
                return (fields.Count == 0);
        }

        public DataField[] ToArray()
        {
            DataField[] result = new DataField[this.Count];

            int index = 0;

            // Copies the fields in enumeration order, so changes to the array do not touch the
            // collection.
            foreach (DataField field in this)
                result[index++] = field;

            return result;
        }
    }
}
