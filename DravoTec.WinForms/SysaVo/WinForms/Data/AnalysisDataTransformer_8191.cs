/*
 * Builds pivot column groups for an analysis transformer and retrieves, filters, sorts and pages
 * its data. BuildGroupItems takes the innermost pivot groups under one row group and keys each by
 * its chain of pivot titles. Column slots for those keys are shared across calls through matrixMap
 * and matrixKeys. ApplyPropertyDescriptors then gives each value field one descriptor per
 * collected key. Retrieval results are cached in cachedData and cachedItems, and filtering and
 * paging are first offered to an IQueryableDataProvider, falling back to in-memory work when it
 * declines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Data.Expressions;
namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Data transformer that performs data analysis operations.
    /// </summary>
    public sealed partial class AnalysisDataTransformer : IDataAnalysisTransformer
    {
        #region Grouping

        /// <summary>
        /// Returns the leaf pivot groups under dataGroup and fills map so that map[slot] is the
        /// item's index in the returned list, or -1 where this group has no item for that slot. A
        /// key not yet in matrixMap gets the next free slot number.
        /// </summary>
        List<IDataGroupItem> BuildGroupItems(int level, IDataGroup dataGroup, List<int> map, Dictionary<GroupKey<object>, int> matrixMap, List<GroupKey<object>> matrixKeys)
        {
            List<IDataGroupItem> list = new List<IDataGroupItem>();
            // Children of these groups are leaves whose ancestor pivotFields.Count levels up is a
            // row group. With 2 pivot fields and level 1, level 2 is read, and its level-3
            // children climb two parents back to level 1.
            IIndexableEnumerable groups = groupBuilder.GetGroupsInLevel(level + pivotFields.Count - 1);
            int index = 0;

            foreach (IDataGroupItem item in groups)
            {
                IDataGroup d = (IDataGroup)item;
                foreach (IDataGroupItem gitem in d)
                {
                    // Titles are stored innermost first, so index 0 holds the leaf's own title.
                    GroupKey<object> key = new GroupKey<object>(new object[pivotFields.Count]);
                    IDataGroup igroup = (IDataGroup)gitem;
                    for (int i = 0; i < pivotFields.Count; i++)
                    {
                        key.GetItems()[i] = igroup.Title;
                        igroup = ((IDataGroupItem)igroup).Parent;
                    }
                    // After the climb, igroup is the row-level ancestor; leaves under a different
                    // row group are skipped and take no index.
                    if (igroup != dataGroup)
                        continue;

                    int si;
                    if (!matrixMap.TryGetValue(key, out si))
                    {
                        // A new slot is numbered by the map's size, so the third distinct key gets
                        // slot 2.
                        si = matrixMap.Count;
                        matrixKeys.Add(key);
                        matrixMap.Add(key, si);
                    }
                    // Padding with -1 marks slots that this row group has no item for.
                    while (map.Count <= si)
                        map.Add(-1);
                    map[si] = index;
                    list.Add(gitem);
                    index++;
                }
            }
            return list;
        }
        
        /// <summary>
        /// Grouping and pivot fields get one descriptor wrapping their first. Each other field gets
        /// one per key, named by the key's text and carrying its position, so descriptor i lines up
        /// with key i. Three keys give three descriptors per value field.
        /// </summary>
        void ApplyPropertyDescriptors(List<GroupKey<object>> keys)
        {
            if (HasGrouping)
            {
                // Bind only ID
                foreach (DataField item in groupingFields)
                    item.PropertyDescriptors = new PropertyDescriptor[1] {
                        new FieldPropertyDescriptor(item.PropertyDescriptors[0])
                        };
            }

            // Bind only ID
            foreach (DataField item in pivotFields)
                item.PropertyDescriptors = new PropertyDescriptor[1] {
                    new FieldPropertyDescriptor(item.PropertyDescriptors[0])
                    };

            // Bind ID + GroupKey
            foreach (DataField item in allFields)
            {
                // Pivot and grouping fields were rebound above and must not be expanded per key.
                if (pivotFields.Find(item.ID) != null)
                    continue;
                if (HasGrouping && groupingFields.Find(item.ID) != null)
                    continue;

                PropertyDescriptor[] pa = new PropertyDescriptor[keys.Count];
                for (int i = 0; i < keys.Count; i++)
                    pa[i] = new FieldPropertyDescriptor(item.PropertyDescriptors[0], keys[i].ToString(), i);
                item.PropertyDescriptors = pa;
            }
        }        
        
        #endregion

        #region Data Retrieval Services
        
        /// <summary>
        /// Built once and then served from cachedData while that field stays set; items are sorted
        /// here only when paging is enabled, as in GetGroupRange.
        /// </summary>
        IEnumerable GetProcessedData()
        {
            if (cachedData == null)
            {
                cachedData = groupBuilder.GetDataItems();
                if (pagingEnabled)
                    cachedData = SortItems(cachedData, false);
            }
            
            return cachedData;
        }
        
        IEnumerable GetGroupRange(int from, int count)
        {
            if (groupBuilder == null)
                throw new NullReferenceException("Group tree was not formed before calling GetGroupedDataRange.");

            IIndexableEnumerable src = groupBuilder.GetDataItems();
            if (pagingEnabled)
                src = (IIndexableEnumerable)SortItems(src, false);

            // The range is clipped to the item count; a from past the count gives an empty range.
            int to = Math.Max(from, Math.Min(from + count, src.Count));
            // With 10 items, from 8 and count 5 give to = 10 and two items; from 12 gives to = 12
            // and an empty list.
            List<object> list = new List<object>(to - from);
            for (int i = from; i < to; i++)
                list.Add(src[i]);

            return IndexableEnumerable<object>.FromList(list);
        }

        /// <summary>
        /// While cachedItems is set, it is returned and content is ignored. Paging runs last, so
        /// the page is cut from the filtered, sorted sequence.
        /// </summary>
        IEnumerable TransformData(IEnumerable content)
        {
            if (cachedItems != null)
                return cachedItems;

            if (HasItemFiltering)
                content = FilterItems(content);
            if (HasSorting)
                content = SortItems(content, true);
            if (HasPaging)
                content = ApplyPaging(content);

            cachedItems = content;
            return content;
        }

        /// <summary>
        /// Unlike TransformData, this neither pages nor caches, and sorts only by the given
        /// sortFields.
        /// </summary>
        IEnumerable ApplyFilterAndSort(IIndexableEnumerable<DataField> sortFields, IEnumerable dataProvider)
        {
            if (HasItemFiltering)
                dataProvider = FilterItems(dataProvider);

            if (sortFields != null && sortFields.Count > 0)
                dataProvider = SortData(sortFields, dataProvider);

            return dataProvider;
        }

        IEnumerable FilterItems(IEnumerable dataProvider)
        {
            IEnumerable result = null;
            bool filterLocally = true;
            IQueryableDataProvider provider = dataProvider as IQueryableDataProvider;
            if (provider != null)
            {
                // A true result means the provider applied the filter itself, so it is returned as
                // the result.
                filterLocally = !provider.ApplyItemLevelFiltering(ItemsFilter, allFields);
                result = provider;
            }

            if (filterLocally)
                result = FilterByCondition(dataProvider, ItemsFilter);

            return result;
        }
        
        IEnumerable ApplyPaging(IEnumerable dataProvider)
        {
            IQueryableDataProvider queryable = dataProvider as IQueryableDataProvider;
            // When the provider pages itself it is returned as is; otherwise the page is cut by
            // enumeration.
            if (queryable != null && queryable.ApplyPaging(pageOffset, pageSize))
                return queryable;
            
            // With pageOffset 20 and pageSize 10, items 20 to 29 are kept and the loop stops at
            // index 30.
            int to = pageOffset + pageSize;
            List<object> list = new List<object>(pageSize);
            int i = 0;
            foreach (object item in dataProvider)
            {
                if (i >= to)
                    break;
                if (i >= pageOffset)
                    list.Add(item);
                i++;
            }
            return IndexableEnumerable<object>.FromList(list);
        }
        
        IIndexableEnumerable FilterByCondition(IEnumerable dataProvider, IFilteringCondition condition)
        {
            // The enumerator is driven by hand so the finally block can dispose it even if
            // Evaluate throws.
            IEnumerator enumerator = dataProvider.GetEnumerator();
            object item;
            IList<object> list = new List<object>();
            try
            {
                while (enumerator.MoveNext())
                {
                    item = enumerator.Current;
                    if (condition.Evaluate(item, allFields))
                        list.Add(item);
                }
            }
            finally
            {
                IDisposable d = enumerator as IDisposable;
                if (d != null)
                    d.Dispose();
            }
            return (IIndexableEnumerable)IndexableEnumerable<object>.FromList(list);
        }
        
        #endregion
    }
}
