/*
 * Applies filtering, sorting, grouping, pivoting and paging to an arbitrary enumerable data
 * source. TransformDataFields prepares a new field set: it clears cached grouping state, wraps
 * each field's first property descriptor with the field's position and, when the source is an
 * IQueryableDataProvider, asks the provider to filter and group the items itself. The outcome is
 * kept in groupingApplied, which TransformItemRange later reads. TransformItems and
 * TransformItemRange produce the rows, going through BuildGroups or Analyze when pivoting or
 * grouping is set and through TransformData otherwise. The paging offset and size live in
 * pageOffset and pageSize and are shared by both calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data {
    /// <summary>
    /// Implements interface IDataAnalysisTransformer to provide support for common data analysis operations on top of generic
    /// data sources.
    /// </summary>
    [TypeConverter(typeof(InstanceDescriptorConverter))]
    public sealed partial class AnalysisDataTransformer:IDataAnalysisTransformer, 
        IDataTransformer, IPersistable, IPropertyManagerContainer {
        DataFieldCollection allFields, pivotFields, groupingFields, sortingFields;
        ISortingExpression sortingExpression;
        IFilteringCondition itemsFilter, groupsFilter;
        IFilteringCondition thresholdGroupFilter;
        string thresholdGroupTitle;
        IEnumerable cachedItems;
        GroupBuilder groupBuilder;
        IEnumerable cachedData;
        /// <summary>
        /// groupingApplied is true only when the queryable provider accepted both the item filter
        /// and the grouping, so the rows it returns are already grouped.
        /// </summary>
        bool pagingEnabled, groupFilterPending, groupingApplied;
        int pageOffset;
        int pageSize;
        ListChangedEventHandler dataChangedHandler;
        static readonly string[] persistedPropertyNames;
        bool needsRefresh;
        int PagingStartIndex {
            get {
                return pageOffset;
            }
            set {
                // The value is stored through propertyManager, and the setter keeps what Set
                // returns; TransformItemRange writes pageOffset and pageSize directly and does not
                // use these setters.
                pageOffset = propertyManager.Set<int>(value, 9);
            }
        }
        int PagingPageSize {
            get {
                return pageSize;
            }
            set {
                pageSize = propertyManager.Set<int>(value, 8);
            }
        }
        PropertyManager propertyManager = new PropertyManager(persistedPropertyNames, new int[] { 10 });
        /// <summary>
        /// Initializes a new instance of the AnalysisDataTransformer class.
        /// </summary>
        public AnalysisDataTransformer() {
            Top  = 0;
            EnableUI = true;
        }

        /// <summary>
        /// Resets the cached groups and items for the new field set, so row results built for an
        /// earlier field set are not reused.
        /// </summary>
        void IDataTransformer.TransformDataFields(DataFieldCollection fields, IEnumerable dataList) {
            allFields = fields;
            groupBuilder = null;
            cachedItems = null;
            var providerCapabilities = dataList as IQueryableDataProvider;
            groupFilterPending = HasGroupFiltering;
            pagingEnabled = HasSorting;
            groupingApplied = false;
            if (providerCapabilities != null)
                providerCapabilities.Reset();
            if(HasGrouping || HasPivoting) {
                int i;
                // groupingApplied was just set to false, so this loop runs whenever grouping or
                // pivoting is active.
                if(!groupingApplied) {
                    for(i=0;i<fields.Count;++i) {
                        var field = fields[i];
                        if(field.PropertyDescriptors != null) {
                            // The descriptor array becomes a single element that wraps the first
                            // descriptor together with the field's index i, and any further
                            // descriptors are dropped.
                            field.PropertyDescriptors = new PropertyDescriptor[] {
                                new IndexedPropertyDescriptor(field.PropertyDescriptors[0], i)
                            };
                        }
                    }
                }
                if(providerCapabilities != null) {
                    var itemsFiltered = true;
                    if(ItemsFilter != null)
                        itemsFiltered = providerCapabilities.ApplyItemLevelFiltering(ItemsFilter, allFields);
                    // With no ItemsFilter, itemsFiltered stays true, so only the grouping call
                    // decides; if filtering fails, grouping is not attempted.
                    groupingApplied = itemsFiltered && providerCapabilities.ApplyGroupping(GetVisibleFields(), allFields);
                    providerCapabilities.Reset();
                }
                int j;
                // When the provider could not group the data, each field's current first
                // descriptor is wrapped again with the same index.
                if(providerCapabilities != null && !groupingApplied)
                    for(j=0;j<fields.Count;++j) {
                        var field = fields[j];
                        if(field.PropertyDescriptors != null) {
                            field.PropertyDescriptors = new PropertyDescriptor[] {
                                new IndexedPropertyDescriptor(field.PropertyDescriptors[0], j)
                            };
                        }
                    }
            }
            groupBuilder = null;
            if(HasPivoting)
                BuildGroups(dataList);
        }

        IEnumerable IDataTransformer.TransformItems(DataFieldCollection fields, IEnumerable data) {
            IEnumerable result = null;
            // With no filter, sort, grouping, pivot or paging configured, the input enumerable is
            // returned unchanged.
            if(TranformsData) {
                if(HasPivoting || HasGrouping) {
                    if(HasPivoting)
                        BuildGroups(data);
                    else
                        Analyze(data);
                    // Paging returns only the groups from pageOffset onward, at most pageSize of
                    // them; without paging, all processed data is returned.
                    if(HasPaging)
                        result = GetGroupRange(pageOffset, pageSize);
                    else
                        result = GetProcessedData();
                }
                else
                    result = TransformData(data);
            }
            else
                result = data;
            return result;
        }

        IEnumerable IDataTransformer.TransformItemRange(int startIndex, int numberOfItems, IEnumerable data, bool unlimited) {
            // These values are kept for later GetGroupRange calls as well as for this one.
            pageOffset = startIndex;
            pageSize = numberOfItems;
            IEnumerable result;
            if(!unlimited && (HasPivoting || HasGrouping)) {
                if(HasPivoting)
                    BuildGroups(data);
                else
                    Analyze(data);
                // If the provider already grouped the items, its processed data is returned whole
                // and no group range is cut from it.
                if(groupingApplied)
                    result = GetProcessedData();
                else
                    result = GetGroupRange(startIndex, numberOfItems);
            }
            else {
                var added = new List<DataField>();
                if(unlimited) {
                    ((MonitoredCollection<DataField>)sortingFields).CollectionChanged -= OnSortingChanged;
                    // Grouping fields missing from Sorting are inserted at their grouping
                    // position, so rows come out ordered by group. Example: Grouping [A,B] and
                    // Sorting [B,C] give [A,B,C], and added holds only A.
                    for(int i=0; i<Grouping.Count; ++i) {
                        if(!Sorting.Contains(Grouping[i])) {
                            Sorting.Insert(i, Grouping[i]);
                            added.Add(Grouping[i]);
                        }
                    }
                    ((MonitoredCollection<DataField>)sortingFields).CollectionChanged += OnSortingChanged;
                }
                result = TransformData(data);
                if(unlimited) {
                    ((MonitoredCollection<DataField>)sortingFields).CollectionChanged -= OnSortingChanged;
                    // Removing only the fields that were added restores the sort list the caller
                    // had, such as [B,C] in the example above.
                    foreach(DataField f in added)
                        Sorting.Remove(f);
                    ((MonitoredCollection<DataField>)sortingFields).CollectionChanged += OnSortingChanged;
                }
            }
            return result;
        }

        void IDataAnalysisTransformer.ResolveReferences(DataFieldCollection resultFields) {
            if(pivotFields != null)
                pivotFields.ResolveReferences(resultFields);
            if(groupingFields != null)
                groupingFields.ResolveReferences(resultFields);
        }

        /// <summary>
        /// Occurs when the data changes.
        /// </summary>
        public event ListChangedEventHandler DataChanged { 
            add {
                ListChangedEventHandler originalHandler, combinedHandler;
                // Lock-free update: the delegate is combined with a snapshot, and the swap is
                // retried if another thread changed dataChangedHandler in between.
                do {
                    originalHandler = dataChangedHandler;
                    combinedHandler = (ListChangedEventHandler)Delegate.Combine(originalHandler, value);
                } while(Interlocked.CompareExchange(ref dataChangedHandler, combinedHandler, originalHandler)!=originalHandler);
            }
            remove {
                ListChangedEventHandler originalHandler, reducedHandler;
                do {
                    originalHandler = dataChangedHandler;
                    reducedHandler = (ListChangedEventHandler)Delegate.Remove(originalHandler, value);
                } while(Interlocked.CompareExchange(ref dataChangedHandler, reducedHandler, originalHandler)!=originalHandler);
            }
        }

        /// <summary>
        /// True when any filter, sort, grouping, pivot or valid paging range is configured;
        /// otherwise the transformer passes data through.
        /// </summary>
        bool TranformsData {
            get {
                if(HasGroupFiltering || HasItemFiltering || HasPivoting || HasSorting || HasGrouping)
                    return true;
                if(HasPaging)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Builds one output row: when pivoting, the first two columns take rowIndex and count, and
        /// the rest take the rowView values at columnIndicies in order. For example, indices [3,5]
        /// give [rowIndex, count, v3, v5].
        /// </summary>
        void FillPivotRows(DataTable table, List<int> columnIndicies, int rowIndex, int count, DataRowView rowView) {
            var row = table.NewRow();
            var at =0;
            if(HasPivoting) {
                row[at++] = rowIndex;
                row[at++] = count;
            }
            foreach(var columnIdx in columnIndicies)
                row[at++] = rowView[columnIdx];
            table.Rows.Add(row);
        }

        bool HasPivoting { get { return pivotFields!=null && pivotFields.Count!=0; } }
        /// <summary>
        /// Paging counts as active only with a positive page size and a non-negative start index,
        /// so a page size of 0 turns it off.
        /// </summary>
        bool HasPaging { get { return PagingPageSize > 0 && PagingStartIndex >= 0; } }
        bool HasGrouping { get { return groupingFields!=null && groupingFields.Count!=0; } }
    }
}
