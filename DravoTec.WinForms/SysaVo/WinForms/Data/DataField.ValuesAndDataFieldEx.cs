/*
 * Reads, formats and describes values for a schema member, and implements this field's side of its
 * internal extension, ID-indexing and resource-lookup interfaces. GetValue picks a property
 * descriptor by whether the item is a pivoted columnar group, and FormatValue turns that value
 * into text using the field's Format and Culture. Most explicit IDataFieldEx members forward to
 * the class's own protected or internal members. Private ReadStart and RowRead events are paired
 * with methods that raise them, so callers can notify listeners when reading begins and for each
 * row. Setting ID reads the previous value first, so the change event carries both the old and the
 * new ID.
 */
using System;
using System.Collections;
using System.ComponentModel;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data {

    /// <summary>
    /// Specifies a member of a schema.
    /// </summary>
    public abstract partial class DataField : IPersistable, IStringIndexed, IComparer, IStringAmbient, IDataFieldEx, IPropertyManagerContainer {

        /// <summary>
        /// For a pivoted IColumnarDataGroup the first entry of PropertyDescriptors is used. Any
        /// other item, including null or a group that is not pivoted, goes through ItemDescriptor.
        /// If no descriptor is set, the result is null rather than an exception.
        /// </summary>
        public virtual object GetValue(object item) {
            IColumnarDataGroup dataGroup = item as IColumnarDataGroup;
            PropertyDescriptor ti;

            if (dataGroup != null && dataGroup.IsPivoted) {
                ti = PropertyDescriptors[0];
            }
            else {
                ti = ItemDescriptor;
            }

            if (ti != null) {
                return ti.GetValue(item);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// The doubled braces escape to literal braces, so a Format of "N2" becomes "{0:N2}" and
        /// 3.14159 renders as "3.14" in Culture's number format. A null or empty Format falls back
        /// to "{0}", which is the plain culture-specific conversion.
        /// </summary>
        public virtual string FormatValue(object value) {
            string format = Format;

            if (!string.IsNullOrEmpty(format)) {
                format = string.Format("{{0:{0}}}", format);
            }
            else {
                format = "{0}";
            }

            return string.Format(Culture, format, value);
        }

        public override string ToString() {
            return DisplayName;
        }

        /// <summary>
        /// Chooses the check by the field's runtime class, testing the classes in the listed order.
        /// A field of none of these classes, or a null field, yields false.
        /// </summary>
        public static bool SupportsDataType(DataField field, Type type) {
            if (field is NumericDataField) {
                return NumericDataField.SupportsDataType(type);
            } else
            if (field is DateTimeDataField) {
                return DateTimeDataField.SupportsDataType(type);
            } else
            if (field is TimeSpanDataField) {
                return TimeSpanDataField.SupportsDataType(type);
            } else
            if (field is StringDataField) {
                return StringDataField.SupportsDataType(type);
            } else
            if (field is ImageDataField) {
                return ImageDataField.SupportsDataType(type);
            }

            return false;
        }

        #region --- IDataFieldEx ---

        /// <summary>
        /// Hidden from designer serialization, so the delegate is assigned only in code at run
        /// time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataFieldDelegate GetValueDelegate {
            get { return valueDelegate; }
            set { valueDelegate = value; }
        }

        protected internal virtual SysaVo.WinForms.Internal.FormatStringExpander.IRenderableItem CreateRenderableItem() {
            return new RenderableFieldItem(this);
        }

        /// <summary>
        /// Reads the backing dictionary directly, so a dictionary that has not been created and a
        /// missing key both return null. The setter below goes through DynamicProperties instead.
        /// </summary>
        IPersistable IDataFieldEx.GetDynamicProperty(string name) {
            IPersistable prop;
            if (dynamicProperties != null && dynamicProperties.TryGetValue(name, out prop))
            {
                return prop;
            }
            else
            {
                return null;
            }
        }
        void IDataFieldEx.SetDynamicProperty(string name, IPersistable value) {
            DynamicProperties[name] = value;
        }

        PropertyDescriptor[] IDataFieldEx.PropertyDescriptors {
            get { return PropertyDescriptors; }
            set { PropertyDescriptors = value; }
        }
        PropertyDescriptor IDataFieldEx.ItemDescriptor {
            get { return ItemDescriptor; }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Reference fields such as dynamicProperties and the
        /// handler delegates stay shared with the original, so changes to a shared dictionary show
        /// in both objects.
        /// </summary>
        DataField IDataFieldEx.Clone() {
            DataField ret = (DataField)MemberwiseClone();

            return ret;
        }

        SysaVo.WinForms.Internal.FormatStringExpander.IRenderableItem IDataFieldEx.CreateRenderableItem() {
            return CreateRenderableItem();
        }

        ILeafOperand IDataFieldEx.CreateLeafOperand(object value) {
            return CreateLeafOperand(value);
        }

        ILeafOperand IDataFieldEx.CreateLeafOperand() {
            return CreateLeafOperand();
        }

        IDataFieldContainer IDataFieldEx.Container {
            get { return Container; }
        }

        int IDataFieldEx.PropertyDescriptorCount {
            get { return PropertyDescriptorCountInternal; }
        }

        NumericConverter IDataFieldEx.DoubleConverter {
            get { return DoubleConverterInternal; }
        }

        /// <summary>
        /// Handlers are kept in plain delegate fields so HasEvents and the On methods can test and
        /// invoke them directly. Delegate.Combine and Remove give the usual multicast add and
        /// remove behaviour.
        /// </summary>
        private event EventHandler ReadStart {
            add { readStartHandler = (EventHandler)Delegate.Combine(readStartHandler, value); }
            remove { readStartHandler = (EventHandler)Delegate.Remove(readStartHandler, value); }
        }

        event EventHandler IDataFieldEx.ReadStart {
            add { ReadStart += value; }
            remove { ReadStart -= value; }
        }

        private event EventHandler RowRead {
            add { rowReadHandler = (EventHandler)Delegate.Combine(rowReadHandler, value); }
            remove { rowReadHandler = (EventHandler)Delegate.Remove(rowReadHandler, value); }
        }

        event EventHandler IDataFieldEx.RowRead {
            add { RowRead += value; }
            remove { RowRead -= value; }
        }

        bool IDataFieldEx.HasEvents {
            get { return (readStartHandler != null || rowReadHandler != null); }
        }

        void IDataFieldEx.OnReadStart() {
            if (readStartHandler != null) {
                readStartHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The row being read is passed as the sender instead of this field, so handlers receive
        /// the row through their sender argument.
        /// </summary>
        void IDataFieldEx.OnRowRead(object row) {
            if (rowReadHandler != null) {
                rowReadHandler(row, EventArgs.Empty);
            }
        }

        #endregion

        #region --- IStringIndexed ---

        [Browsable(false)]
        public string ID {
            get {
                return propertyManager.Get<string>(idValue, 15, DataPath);
            }
            set {
                // The old ID is read before assignment so that the notification can report both
                // values.
                string oldID = ID;

                idValue = propertyManager.Set<string>(value, 15);

                RaiseIdChanged(oldID, idValue);
            }
        }

        private void RaiseIdChanged(string oldID, string newID) {
            if (idChangedHandler != null) {
                idChangedHandler(this, new ValueChangedEventArgs<string>(oldID, newID));
            }
        }

        #endregion

        event ValueChangedEventHandler<string> IStringIndexed.IDChanged {
            add {
                m_idChanged += value;
            }
            remove {
                m_idChanged -= value;
            }
        }

        /// <summary>
        /// A fixed prefix that marks data fields among indexed items.
        /// </summary>
        string IStringIndexed.IDPrefix {
            get {
                return "DataField";
            }
        }

        /// <summary>
        /// Resolves the key against this field's Culture.
        /// </summary>
        string IStringAmbient.GetStringFromTable(string key) {
            return ResourceLookup.GetStringForCulture(key, Culture);
        }
    }
}
