namespace DravoTec.WinForms {
    using System;
    using System.Xml.XPath;
    using System.ComponentModel;


    using SysaVo.WinForms.Data;
    using SysaVo.WinForms.Internal;

    /// <summary>
    /// <para>
    /// Represents either a calculation type or a numeric value for a custom grid line
    /// </para>
    /// <para>
    /// The <i>Calculation</i> property is set to <see cref="CustomGridLineCalculation.None"/>
    /// by default</para>
    /// <para>
    /// Setting the <i>Calculation</i> property to anything other than 
    /// <see cref="CustomGridLineCalculation.None"/> resets the <i>Value</i> property back to its
    /// initial value of zero. 
    /// </para>
    /// <para>
    /// Conversely, setting the <i>Value</i> property resets the <i>Calculation</i> property
    /// to its initial <see cref="CustomGridLineCalculation.None"/> value</para></summary>
    /// 
    public class CustomGridLineValue : IPropertyManagerContainer, IPersistable {

        /// <summary>
        /// Slot order must match PropertyIndices: "Calculation" is slot 0 and "Value" is slot 1, so
        /// reordering either side misfiles the set and dirty state.
        /// </summary>
        private static readonly String[] propertyNames;

        private CustomGridLineCalculation calculation;

        private Double value;

        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {

            manager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = manager.IsAnySet;
            isAnyPropertyDirty = manager.IsAnyDirty;
        }

        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {


            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {

            manager.RestoreFromState(savedPropertyManagers, level, index);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {


            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        protected virtual void ResetDirty() {


            manager.ResetDirty();
        }

        void IPropertyManagerContainer.ResetDirty() {
            ResetDirty();
        }

        protected virtual void MakeSetDirty() {


            manager.MakeSetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty() {
            MakeSetDirty();
        }

        void IPersistable.Save(IPersistWriter writer) {
            Save(writer);
        }

        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer) {
            manager.Save(writer);
            if (manager.ShouldSerialize(writer, PropertyIndices.CalculationIndex))
                writer.WriteEnum("Calculation", (System.UInt64)(System.Int32)this.calculation, typeof(CustomGridLineCalculation));
            if (manager.ShouldSerialize(writer, PropertyIndices.ValueIndex))
                writer.Write("Value", this.value);
        }

        void IPersistable.Load(IPersistReader reader) {
            Load(reader);
        }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader) {
            Boolean convert = false;
            Boolean hasValue = false;
            CustomGridLineCalculation propertyValue_calculation = default(CustomGridLineCalculation);
            Double propertyValue_value = default(Double);
            manager.Load(reader);
            // When the reader does not use attribute format, a property missing from the stream is
            // reset to its default below. In attribute format a missing property keeps its current
            // value.
            convert = ((((IPersistBase)reader).Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0);
            hasValue = false;
            if (manager.ShouldSerialize(reader, PropertyIndices.CalculationIndex)) {
                // hasValue stays false when ShouldSerialize skips this property, so in converting
                // mode the skipped property is also reset.
                propertyValue_calculation = (CustomGridLineCalculation)(Int32)reader.ReadEnum("Calculation", typeof(CustomGridLineCalculation), out hasValue);
                if (hasValue)
                    this.calculation = manager.Set(propertyValue_calculation, PropertyIndices.CalculationIndex);
            }
            if (convert && !hasValue)
                ResetCalculation();
            // The flag must be cleared again, or a Calculation read from the stream would stop
            // Value from being reset when Value is absent.
            hasValue = false;
            if (manager.ShouldSerialize(reader, PropertyIndices.ValueIndex)) {
                // Read takes the variable by ref, so it starts at zero to give a defined value
                // whatever the reader leaves in it on a miss.
                propertyValue_value = 0;
                hasValue = reader.Read("Value", ref propertyValue_value);
                if (hasValue)
                    this.value = manager.Set(propertyValue_value, PropertyIndices.ValueIndex);
            }
            if (convert && !hasValue)
                ResetValue();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [HiddenAPIAttribute]
        public Boolean ShouldSerializeCalculation() {
            return manager.IsSet(PropertyIndices.CalculationIndex);
        }

        /// <summary>Resets the Calculation property to its default value</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCalculation() {
            // Reset returns the default it is given, so the field and the manager's slot stay in
            // step.
            this.calculation = manager.Reset(PropertyIndices.CalculationIndex, CustomGridLineCalculation.None);
        }

        private Boolean ShouldSerializeValue() {
            return manager.IsSet(PropertyIndices.ValueIndex);
        }

        /// <summary>Resets the Value property to its default value</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetValue() {
            this.value = manager.Reset(PropertyIndices.ValueIndex, (Double)0);
        }

        /// <summary>
        /// Created after the static constructor has filled propertyNames, so the manager always
        /// receives the two names. The empty array gives it no nested containers.
        /// </summary>
        private PropertyManager manager = new PropertyManager(propertyNames, new int[0]);

        private PropertyManager.ContainerCollection Managers {

            get {
                return null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the CustomGridLineValue class
        /// </summary>
        /// <param name="value">Value used to initialize the Value property</param>
        public CustomGridLineValue(DataUnit value) {

            Value = (Double)value;
        }

        /// <summary>
        /// Initializes a new instance of the CustomGridLineValue class
        /// </summary>
        /// <param name="value">Value used to initialize the Calculation property</param>
        public CustomGridLineValue(CustomGridLineCalculation value) {

            Calculation = value;
        }

        /// <summary>
        /// Initializes a new instance of the CustomGridLineValue class
        /// </summary>
        public CustomGridLineValue() {
        }

        /// <summary>
        /// Lets a bare enum be assigned where a CustomGridLineValue is expected, for example:
        /// line.Value = CustomGridLineCalculation.None.
        /// </summary>
        public static implicit operator CustomGridLineValue(CustomGridLineCalculation value) {

            return new CustomGridLineValue(value);
        }

        /// <summary>
        /// Goes through the DataUnit constructor, so a double becomes Value and Calculation is
        /// reset to None.
        /// </summary>
        public static implicit operator CustomGridLineValue(Double value) {

            return new CustomGridLineValue((DataUnit)value);
        }

        /// <summary>
        /// A null instance converts to NaN instead of throwing. A calculation-based instance
        /// converts to its stored value, which is zero after the Calculation setter has run.
        /// </summary>
        public static implicit operator Double(CustomGridLineValue unit) {

            if (unit == null)
                return Double.NaN;
            return unit.value;
        }

        public override String ToString() {

            // Calculation takes priority, because a value of zero is also what remains after a
            // calculation is chosen.
            if (Calculation != CustomGridLineCalculation.None)
                return Calculation.ToString();
            return Value.ToString();
        }

        static CustomGridLineValue() {

            propertyNames = new System.String[] {
                        "Calculation",
                        "Value"
                    };
        }

        /// <summary>
        /// Gets or sets a calculation type (see <see cref="CustomGridLineCalculation"/>) used
        /// for the custom grid line
        /// </summary>
        /// <remarks>
        /// <para>Setting this property to anything other than <see cref="CustomGridLineCalculation.None"/>
        /// resets the Value property back to its initial value of zero (0)</para>
        /// </remarks>
        [NotifyParentProperty(true), DefaultValue(CustomGridLineCalculation.None)]
        public CustomGridLineCalculation Calculation {

            get {
                return this.calculation;
            }

            set {
                // Setting None still marks Calculation as set but leaves Value untouched. Only the
                // other choices clear Value.
                this.calculation = manager.Set(value, PropertyIndices.CalculationIndex);
                if (this.calculation != CustomGridLineCalculation.None)
                    ResetValue();
            }
        }

        /// <summary>
        /// Gets or sets the numeric value used for the custom grid line
        /// </summary>
        /// <remarks>
        /// <para>Setting the value of the property resets the Calculation property</para>
        /// </remarks>
        [NotifyParentProperty(true), DefaultValue(0)]
        public Double Value {

            get {
                return this.value;
            }

            set {
                // Calculation is always reset here, even when the new value is zero, so a value of
                // 0 still means "use the number".
                this.value = manager.Set(value, PropertyIndices.ValueIndex);
                ResetCalculation();
            }
        }

        private static class PropertyIndices {
            public const int CalculationIndex = 0;
            public const int ValueIndex = 1;
        }
    }
}
