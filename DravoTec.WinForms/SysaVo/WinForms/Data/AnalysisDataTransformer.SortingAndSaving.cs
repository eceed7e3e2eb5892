/*
 * Sorts analysis items and persists the transformer's settings. SortData and SortItems either hand
 * back an IQueryableDataProvider as is or copy the items into a list sorted in memory by
 * BuildSortedList with a SortingComparer. Binary save and restore, and dirty-flag reset and
 * marking, each rebuild the same seven-slot container collection through BuildContainerCollection
 * and run it against the shared propertyManager. SaveProperties writes named values, each gated by
 * a propertyManager.ShouldSerialize index. The explicit IPropertyManagerContainer and IPersistable
 * members only forward to the private methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SysaVo.WinForms;
using SysaVo.WinForms.Data.Expressions;
using System.IO;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
    public sealed partial class AnalysisDataTransformer : IPropertyManagerContainer, IPersistable, IDataAnalysisTransformer, IDataTransformer
    {
        private PropertyManager.ContainerCollection BuildContainerCollection()
        {
            // Capacity 7 matches the seven entries. Slots 0 to 6 use the same numbers, in the same
            // order, as ShouldSerialize indices 0 to 6 in SaveProperties, so reordering here
            // without reordering there would make the two disagree.
            PropertyManager.ContainerCollection containerCollection = new PropertyManager.ContainerCollection(7);
            containerCollection.Add(this.pivotFields, 0);
            containerCollection.Add(this.groupingFields, 1);
            containerCollection.Add(this.sortingFields, 2);
            // The expression and the three filters are added through an as-cast, so an object that
            // does not implement IPropertyManagerContainer is added as null.
            containerCollection.Add(this.sortingExpression as IPropertyManagerContainer, 3);
            containerCollection.Add(this.itemsFilter as IPropertyManagerContainer, 4);
            containerCollection.Add(this.groupsFilter as IPropertyManagerContainer, 5);
            containerCollection.Add(this.thresholdGroupFilter as IPropertyManagerContainer, 6);
            return containerCollection;
        }

        private IEnumerable SortData(IEnumerable<DataField> columns, IEnumerable items)
        {
            IQueryableDataProvider queryableDataProvider = items as IQueryableDataProvider;
            // The provider is returned unsorted only when the items are a provider and grouping
            // has been applied. A plain list, or a provider while groupingApplied is false, is
            // sorted in memory over the given columns, with true as the comparer's last argument.
            if (queryableDataProvider == null || !this.groupingApplied)
            {
                return this.BuildSortedList(items, new AnalysisDataTransformer.SortingComparer(columns, this.allFields, this.sortingExpression, true));
            }
            return queryableDataProvider;
        }

        private IEnumerable SortItems(IEnumerable iterable, bool useProviderSorting)
        {
            IQueryableDataProvider queryableDataProvider = iterable as IQueryableDataProvider;
            IEnumerable enumerable;
            // Short-circuit order matters here. ApplySorting runs only for a provider when
            // useProviderSorting is true, and a false result from it falls back to the in-memory
            // sort over sortingFields, with false as the comparer's last argument.
            if (queryableDataProvider == null || !useProviderSorting || !queryableDataProvider.ApplySorting(this.sortingFields, this.sortingExpression, this.allFields))
            {
                enumerable = this.BuildSortedList(iterable, new AnalysisDataTransformer.SortingComparer(this.sortingFields, this.allFields, this.sortingExpression, false));
            }
            else
            {
                enumerable = queryableDataProvider;
            }
            return enumerable;
        }

        private IIndexableEnumerable BuildSortedList(IEnumerable enumerable, IComparer<object> comparer)
        {
            // The whole enumeration is copied before sorting. List.Sort is not stable, so items
            // the comparer treats as equal may change their relative order.
            List<object> list = new List<object>();
            foreach (object item in enumerable)
            {
                list.Add(item);
            }
            list.Sort(comparer);
            return IndexableEnumerable<object>.FromList(list);
        }

        private void SaveState(BinaryWriter writer, int version, int revision, bool writeDefaultValues, out bool bAnyNestedDirty, out bool bAnyPropertyDirty)
        {
            // The own propertyManager is written before the nested containers, which are written
            // at version + 1 with revision 0. RestoreState reads in this same order, so both
            // methods must keep it. The out flags start false, and only the nested pass can set
            // them.
            this.propertyManager.SaveState(writer, version, revision);
            bAnyNestedDirty = false;
            bAnyPropertyDirty = false;
            this.BuildContainerCollection().ResolveNestedProperties(ref this.propertyManager, writer, version + 1, 0, writeDefaultValues, ref bAnyNestedDirty, ref bAnyPropertyDirty);
        }

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int version, int revision, bool writeDefaultValues, out bool bAnyNestedDirty, out bool bAnyPropertyDirty)
        {
            this.SaveState(writer, version, revision, writeDefaultValues, out bAnyNestedDirty, out bAnyPropertyDirty);
        }

        private void RestoreState(BinaryReader reader, int version, int revision, bool bSetDefaultValues)
        {
            // Mirrors SaveState: own state first, then the nested containers at version + 1 and
            // revision 0, in the order BuildContainerCollection lists them.
            this.propertyManager.RestoreFromState(reader, version, revision);
            this.BuildContainerCollection().RestorePropertyManagers(ref this.propertyManager, reader, version + 1, 0, bSetDefaultValues);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int version, int revision, bool bSetDefaultValues)
        {
            this.RestoreState(reader, version, revision, bSetDefaultValues);
        }

        private void ResetDirtyFlags()
        {
            // A fresh collection is built on each call, so the reset reaches whatever objects the
            // fields hold at that moment.
            this.BuildContainerCollection().ResetDirty(ref this.propertyManager);
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            this.ResetDirtyFlags();
        }

        private void MarkDirty()
        {
            this.BuildContainerCollection().MakeSetDirty(ref this.propertyManager);
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            this.MarkDirty();
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            this.SaveProperties(writer);
        }

        private void SaveProperties(IPersistWriter writer)
        {
            // Indices 7 to 9 cover plain values (threshold title, page size, page offset) that
            // have no entry in the container collection.
            this.propertyManager.Save(writer);
            if (this.propertyManager.ShouldSerialize(writer, 0))
            {
                writer.WriteCollection("Pivoting", this.pivotFields, typeof(DataFieldCollection));
            }
            if (this.propertyManager.ShouldSerialize(writer, 1))
            {
                writer.WriteCollection("Grouping", this.groupingFields, typeof(DataFieldCollection));
            }
            if (this.propertyManager.ShouldSerialize(writer, 2))
            {
                writer.WriteCollection("Sorting", this.sortingFields, typeof(DataFieldCollection));
            }
            if (this.propertyManager.ShouldSerialize(writer, 3))
            {
                writer.WriteObject("SortingExpression", this.sortingExpression);
            }
            if (this.propertyManager.ShouldSerialize(writer, 4))
            {
                writer.WriteObject("ItemsFilter", this.itemsFilter);
            }
            if (this.propertyManager.ShouldSerialize(writer, 5))
            {
                writer.WriteObject("GroupsFilter", this.groupsFilter);
            }
            if (this.propertyManager.ShouldSerialize(writer, 6))
            {
                writer.WriteObject("ThresholdGroupFilter", this.thresholdGroupFilter);
            }
            if (this.propertyManager.ShouldSerialize(writer, 7))
            {
                writer.Write("ThresholdGroupTitle", this.thresholdGroupTitle);
            }
            if (this.propertyManager.ShouldSerialize(writer, 8))
            {
                writer.Write("PagingPageSize", this.pageSize);
            }
            if (this.propertyManager.ShouldSerialize(writer, 9))
            {
                writer.Write("PagingStartIndex", this.pageOffset);
            }
            // EnableUI has no ShouldSerialize index and is written on every save.
            writer.Write("EnableUI", this.EnableUI);
        }

        void IPersistable.Load(IPersistReader reader)
        {
            this.ReadPersistedProperties(reader);
        }
    }
}
