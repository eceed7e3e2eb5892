/*
 * Holds an axis section setting that is either a fixed number or a calculation choice, and keeps
 * the two exclusive. Setting Value resets Calculation to None, and setting a Calculation other
 * than None resets Value to 0. Both properties are stored through the property manager acq, which
 * tracks which ones are set or dirty and decides what Save and Load write and read. Implicit
 * conversions let a double or an AxisSectionCalculation be used wherever an AxisSectionValue is
 * expected. Each explicit interface member forwards to a protected virtual method that subclasses
 * may override.
 */
using System;
using PM = SysaVo.WinForms.Internal.PropertyManager;

namespace DravoTec.WinForms {

public class AxisSectionValue : SysaVo.WinForms.Internal.IPropertyManagerContainer,
    SysaVo.WinForms.Internal.IPersistable {

    /// <summary>
    /// The static constructor runs before the first instance is created, so acp already holds the
    /// property names when this initializer passes it to the manager.
    /// </summary>
    private PM acq = new PM(acp, new int[0]);

#region Initialize
    
    public AxisSectionValue(double value) => Value = value;
    public AxisSectionValue(AxisSectionCalculation value) => Calculation = value;
    public AxisSectionValue() { }

    public static implicit operator AxisSectionValue(AxisSectionCalculation value) => new AxisSectionValue(value);

    public static implicit operator AxisSectionValue(double value) => new AxisSectionValue(value);

    /// <summary>
    /// A null instance converts to NaN. Otherwise the stored number is returned, and it is 0 while
    /// a calculation is chosen, not a computed result.
    /// </summary>
    public static implicit operator double(AxisSectionValue unit) {
        if (unit == null) return double.NaN;
        return unit.d;
    }

#endregion

#region Serialization support
    
    [CLSCompliant(false)]
    protected virtual void ResolveNestedProperties(
        System.IO.BinaryWriter savedPropertyManagers,
        int level, int index, bool reverseOperations,
        out bool isAnyPropertySet,
        out bool isAnyPropertyDirty) {
        
        // Writes the manager's state first, then reports its set and dirty flags to the caller
        // through the out parameters.
        acq.SaveState(savedPropertyManagers, level, index);
        isAnyPropertySet   = acq.IsAnySet;
        isAnyPropertyDirty = acq.IsAnyDirty;
    }
    
    void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(
        System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) =>
        ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
    
    [CLSCompliant(false)]
    protected virtual void RestorePropertyManagers(
        System.IO.BinaryReader savedPropertyManagers,
        int level, int index, bool reverseOperations) =>
        acq.RestoreFromState(savedPropertyManagers, level, index);
        
    void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(
        System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) =>
        RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
    
    protected virtual void ResetDirty() => acq.ResetDirty();
    
    void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty() =>
        ResetDirty();
    
    protected virtual void MakeSetDirty() => acq.MakeSetDirty();
    
    void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty() =>
        MakeSetDirty();

    void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer) =>
        Save(writer);

    [CLSCompliant(false)]
    protected virtual void Save(SysaVo.WinForms.Internal.IPersistWriter writer) {
        // The manager's own data is written before either property, and Load reads it back in the
        // same order.
        acq.Save(writer);
        if (acq.ShouldSerialize(writer, PropertyIndex.CalculationIndex))
            writer.WriteEnum("Calculation", (ulong)(int)acr, typeof(AxisSectionCalculation));

        if (acq.ShouldSerialize(writer, PropertyIndex.ValueIndex))
            writer.Write("Value", this.d);
    }

    void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader) =>
        Load(reader);

    [CLSCompliant(false)]
    protected virtual void Load(SysaVo.WinForms.Internal.IPersistReader reader) {
        acq.Load(reader);
        // When bit 0 of the reader's Style is clear, each property not found in the input is reset
        // to its default instead of keeping its earlier value.
        bool isDefault = ((int)((SysaVo.WinForms.Internal.IPersistBase)reader).Style & 1) == 0;
        bool is_set = false;
        if (acq.ShouldSerialize(reader, PropertyIndex.CalculationIndex)) {
            var calculation = (AxisSectionCalculation)(int)reader.ReadEnum("Calculation", typeof(AxisSectionCalculation), out is_set);
            // Assigns through acq.Set rather than the Calculation setter, so loading a calculation
            // does not also reset Value.
            if (is_set)
                acr = acq.Set<AxisSectionCalculation>(calculation, PropertyIndex.CalculationIndex);
        }
        if (isDefault && !is_set)
            ResetCalculation();

        // Cleared so that a Calculation that was read is not mistaken for a Value that was read.
        is_set = false;
        if (acq.ShouldSerialize(reader, PropertyIndex.ValueIndex)) {
            double value = 0d;
            is_set = reader.Read("Value", ref value);
            // Bypasses the Value setter, so a Calculation loaded just before is not reset to None.
            if (is_set)
                this.d = acq.Set<double>(value, PropertyIndex.ValueIndex);
        }
        if (isDefault && !is_set)
            ResetValue();
    }
    
    [SysaVo.WinForms.Internal.HiddenAPIAttribute()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool ShouldSerializeCalculation() { return acq.IsSet(PropertyIndex.CalculationIndex); }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public void ResetCalculation() => acr = acq.Reset<AxisSectionCalculation>(
        PropertyIndex.CalculationIndex, AxisSectionCalculation.None);

    private bool ShouldSerializeValue() { return acq.IsSet(PropertyIndex.ValueIndex); }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public void ResetValue() => this.d = acq.Reset<double>(
        PropertyIndex.ValueIndex, 0d);
    
#endregion
    
#region Public API implementation
    
    [System.ComponentModel.NotifyParentProperty(true)]
    public AxisSectionCalculation Calculation {
        get { return acr; }
        set {
            // For example, choosing any calculation other than None sets Value to 0. Setting None
            // leaves Value unchanged.
            acr = acq.Set<AxisSectionCalculation>(value, PropertyIndex.CalculationIndex);
            if (acr != AxisSectionCalculation.None)
                ResetValue();
        }
    }

    [System.ComponentModel.NotifyParentProperty(true)]
    public double Value {
        get { return this.d; }
        set {
            this.d = acq.Set<double>(value, PropertyIndex.ValueIndex);
            // For example, Value = 2.5 stores 2.5 and resets Calculation to None, so ToString then
            // returns the number.
            ResetCalculation();
        }
    }
    
    public override string ToString() {
        // A chosen calculation is shown by its enum name. With None, the number is formatted with
        // the current culture.
        if (acr != AxisSectionCalculation.None)
            return acr.ToString();
        
        var value = Value;
        return value.ToString();
    }
    
#endregion
    
#region Service tables
    
private AxisSectionCalculation acr;
private double d;
    
    static AxisSectionValue() =>
    acp = new[] { "Calculation", "Value" };

    /// <summary>
    /// Each constant is a position in acp and the slot that acq uses for that property's set and
    /// dirty state.
    /// </summary>
    private static class PropertyIndex {
        public const int CalculationIndex = 0;
        public const int ValueIndex = 1;
    }
    private static readonly string[] acp;
#endregion
}

}
