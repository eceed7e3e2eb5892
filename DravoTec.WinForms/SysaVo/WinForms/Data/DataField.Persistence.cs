/*
 * Writes a data field's settings to an IPersistWriter and saves, restores, clears or marks the
 * dirty state of the field and its nested containers. Most saved values are written only when the
 * property manager's ShouldSerialize returns true for that property's slot number. GetContainers
 * pairs the parent field with slot 4 and the group membership collection with slot 17, so the
 * nested-state, reset-dirty and make-dirty methods all walk the same two children in the same
 * order. Each explicit IPropertyManagerContainer or IPersistable member forwards to a protected
 * virtual method, so subclass overrides run through the interface as well.
 */
using System;
using System.Collections.Generic;

namespace SysaVo.WinForms.Data
{
    public abstract partial class DataField : SysaVo.WinForms.Internal.IPersistable, SysaVo.WinForms.Internal.IStringIndexed, System.Collections.IComparer, SysaVo.WinForms.Internal.IStringAmbient, SysaVo.WinForms.Data.Internal.IDataFieldEx, SysaVo.WinForms.Internal.IPropertyManagerContainer
    {
        internal void UpdateDataPath()
        {
            // Stores the caption under slot 1, the same slot whose ShouldSerialize check decides
            // whether Save writes "DataPath".
            propertyManager.Set<string>(caption, 1);
        }

        private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetContainers()
        {
            // The capacity of 2 matches the two entries added below, and their slot numbers match
            // the ones Save checks for ParentField (4) and GroupMembershipList (17).
            SysaVo.WinForms.Internal.PropertyManager.ContainerCollection containers = new SysaVo.WinForms.Internal.PropertyManager.ContainerCollection(2);
            containers.Add(parentField, 4);
            containers.Add(conditionEditorCache, 17);

            return containers;
        }

        [System.CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            //save the state of this propertyManager
            propertyManager.SaveState(savedPropertyManagers, level, index);

            // Both out values start false so they are assigned before being passed by ref, and the
            // container walk can then set them.
            isAnyPropertyDirty = isAnyPropertySet = false;

            // Children are saved one level deeper than this field, with their index starting again
            // at 0. RestorePropertyManagers uses the same level and index scheme, so the reads
            // line up with what was written here.
            this.GetContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
        }

        #region SysaVo.WinForms.Internal.IPropertyManagerContainer Members

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            this.ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        [System.CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            //fetch the state of this propertyManager
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);

            // This restores this field's own state first and then the containers, in the order
            // GetContainers returns them. That is the same order ResolveNestedProperties writes,
            // which matters because the BinaryReader reads sequentially.
            this.GetContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            this.RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        #endregion

        protected virtual void ResetDirty()
        {
            // Clears the dirty flags on this field's property manager and on the parent field and
            // the group membership collection.
            this.GetContainers().ResetDirty(ref propertyManager);
        }

        #region SysaVo.WinForms.Internal.IPropertyManagerContainer Members

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
        {
            this.ResetDirty();
        }

        #endregion

        protected virtual void MakeSetDirty()
        {
            // Marks set properties as dirty across the same property manager and containers that
            // ResetDirty walks.
            this.GetContainers().MakeSetDirty(ref propertyManager);
        }

        #region SysaVo.WinForms.Internal.IPropertyManagerContainer Members

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
        {
            this.MakeSetDirty();
        }

        #endregion

        #region SysaVo.WinForms.Internal.IPersistable Members

        void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
        {
            Save(writer);
        }

        [System.CLSCompliant(false)]
        protected virtual void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
        {
            // The property manager's own data goes out first, before any of the named properties.
            propertyManager.Save(writer);

            // Type is written whatever ShouldSerialize returns, as are SortingExpression,
            // AggregationMethodList, the dynamic properties, PropertyDescriptorCountInternal and
            // the null value.
            writer.Write("Type", dataType);

            if (propertyManager.ShouldSerialize(writer, 1))
                writer.Write("DataPath", caption);

            if (propertyManager.ShouldSerialize(writer, 2))
                writer.Write("Visible", visibleFlag);

            if (propertyManager.ShouldSerialize(writer, 3))
                writer.Write("DisplayName", displayLabel);

            if (propertyManager.ShouldSerialize(writer, 4))
                writer.WriteObject("ParentField", parentField, null);

            // The enum is widened to ulong and sent with its type, so the writer receives the enum
            // type as well as the number.
            if (propertyManager.ShouldSerialize(writer, 5))
                writer.WriteEnum("SortDirection", (ulong)sortDirection, typeof(SortDirection));

            writer.WriteObject("SortingExpression", sortingExpression, null);

            if (propertyManager.ShouldSerialize(writer, 7))
                writer.Write("IsMeasure", isMeasure);

            if (propertyManager.ShouldSerialize(writer, 8))
                writer.WriteEnum("NullUsage", (ulong)nullUsage, typeof(NullUsage));

            if (propertyManager.ShouldSerialize(writer, 9))
                writer.Write("CanFilterBy", canFilterBy);

            if (propertyManager.ShouldSerialize(writer, 10))
                writer.Write("CanGroupBy", canGroupBy);

            if (propertyManager.ShouldSerialize(writer, 11))
                writer.Write("CanSortBy", canSortBy);

            if (propertyManager.ShouldSerialize(writer, 12))
                writer.Write("ReadOnly", readOnlyFlag);

            if (propertyManager.ShouldSerialize(writer, 13))
                writer.Write("IsKey", isKey);

            if (propertyManager.ShouldSerialize(writer, 14))
                writer.Write("Culture", culture);

            if (propertyManager.ShouldSerialize(writer, 15))
                writer.Write("ID", idValue);

            // The collection is described to the writer as a List of DataField.IAggregationMethod,
            // whatever the field's declared type is.
            writer.WriteCollection("AggregationMethodList", aggregationMethods, typeof(System.Collections.Generic.List<DataField.IAggregationMethod>), null);

            if (propertyManager.ShouldSerialize(writer, 17))
                writer.WriteCollection("GroupMembershipList", conditionEditorCache, typeof(GroupMembershipCollection), null);

            // Dynamic properties come between GroupMembershipList and Format in the output order.
            this.WriteDynamicProperties(writer);

            if (propertyManager.ShouldSerialize(writer, 19))
                writer.Write("Format", format);

            if (propertyManager.ShouldSerialize(writer, 20))
                writer.Write("CanPivotBy", canPivotBy);

            // Written on every save, just before the null value, which ends the output.
            writer.Write("PropertyDescriptorCountInternal", PropertyDescriptorCountInternal);
            this.WriteNullValue(writer);
        }

        /// <summary>
        /// Forwards to the class's Load with the given reader, so an override of Load also runs
        /// when the field is loaded through the interface.
        /// </summary>
        void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader writer)
        {
            Load(writer);
        }
        #endregion
    }
}
