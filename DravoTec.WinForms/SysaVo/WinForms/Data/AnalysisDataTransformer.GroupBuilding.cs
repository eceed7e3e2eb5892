/*
 * Turns a flat data source into a tree of groups and their aggregates, then turns the groups at
 * the grouping level into result objects. BuildGroups calls Analyze, which filters and sorts the
 * source, lets a queryable provider take over grouping, filtering, sorting and paging where it
 * can, and then streams the items into the shared groupBuilder. While streaming,
 * MatchGroupDefinitions compares each item with the previous item's group definitions to find the
 * first level that changed, and UpdateGroupSpan closes the finished branch by aggregating it up to
 * that level. Once groupBuilder is set, later calls to BuildGroups and Analyze return at once.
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
   public sealed partial class AnalysisDataTransformer : IDataAnalysisTransformer, IDataTransformer, IPersistable, IPropertyManagerContainer
   {
      /// <summary>
      /// Builds groups at most once per groupBuilder. The level is the number of grouping fields,
      /// so results are taken from just below the grouping fields and above any pivot fields.
      /// </summary>
      void BuildGroups(IEnumerable source)
      {
         if (groupBuilder != null)
            return;

         // Analyze must fill groupBuilder first, because the code below reads from it without a
         // null check.
         Analyze(source);

         Dictionary<GroupKey<object>, int>   keys           = new Dictionary
                                                                <GroupKey<object>, int>();
         List<GroupKey<object>>              pending        = new List
                                                                <GroupKey<object>>();
         int                                 level          = 0;

         if (HasGrouping)
            level += groupingFields.Count;

         IIndexableEnumerable                groups         = groupBuilder.GetGroups(level);
         IDataGroup[]                        results        = new IDataGroup
                                                                [groups.Count];
         int                                 index          = 0;

         foreach(IDataGroupItem item in groups)
         {
            IDataGroup                       group          = (IDataGroup)item;
            List<int>                        indexes        = new List<int>();
            // The keys dictionary and the pending list are shared across all groups, so
            // BuildGroupItems can reuse keys between groups and collect work that
            // ApplyPropertyDescriptors finishes once, after the loop.
            List<IDataGroupItem>             items          = this.BuildGroupItems
                                                                (level, group, indexes, keys, 
                                                                pending);

            results[index++] = new GroupResult(group, items, 
                                 indexes.ToArray(), group.Title);
         }

         groupBuilder.SetGroups(level, results);
         ApplyPropertyDescriptors(pending);
      }

      /// <summary>
      /// The groups tree is built in one pass, which relies on the source being sorted so that
      /// items of the same group arrive together.
      /// </summary>
      void Analyze(IEnumerable source)
      {
         if (groupBuilder != null)
            return;

         IIndexableEnumerable<DataField>        fields         = this.GetVisibleFields();

         cachedData = null;

         source = ApplyFilterAndSort(fields, source);

         if (source is IQueryableDataProvider provider)
         {
            groupingApplied = provider.ApplyGroupping(fields, allFields);               
            // Because of short-circuiting, ApplyGroupLevelFiltering and ApplySorting are called
            // only when the provider has applied grouping. A flag stays set only if the provider
            // did not take over that step.
            groupFilterPending &= !groupingApplied || !provider.ApplyGroupLevelFiltering(GroupsFilter, allFields);
            pagingEnabled &= !groupingApplied || !provider.ApplySorting(Sorting, SortingExpression, allFields);

            if (groupingApplied)
               provider.ApplyPaging(pageOffset, pageSize);
         }

         PropertyDescriptorCollection           descriptors    = allFields.GetPropertyDescriptors();

         groupBuilder = new GroupBuilder(fields.Count, descriptors, groupingApplied);
         thresholdGroup = null;

         // The builder's level count minus two is the number of group levels matched per item. The
         // current and previous arrays hold one definition per level.
         int                                    depth          = groupBuilder.GetLevelCount() - 2;
         DataField.GroupDefinition[]            current        = new DataField.GroupDefinition[depth];
         DataField.GroupDefinition[]            previous       = new DataField.GroupDefinition[depth];
         bool                                   empty          = true;
         GroupNode                              node           = groupBuilder.GetRoot();

         foreach (object value in source)
         {
            IDataGroupItem                      item           = value as IDataGroupItem;

            empty = false;

            // Raw values are wrapped so that field values and aggregates can be read through one
            // interface.
            if (item == null)
               item = new GroupItemWrapper(allFields, value);

            // The result is -1 when every level matches the previous item, so the item joins the
            // same node. Otherwise it is the index of the first level that changed.
            int                                 level          = MatchGroupDefinitions(current, previous, item, fields);

            if (level >= 0)
            {
               // Before a new branch opens, the node that just finished is aggregated. A failed
               // group filter can lower level, which changes where AddGroup attaches the new
               // group.
               if (node != groupBuilder.GetRoot())
                  UpdateGroupSpan(node, groupFilterPending, ref level, depth);

               node = groupBuilder.AddGroup(depth - level, descriptors, current, fields);
               // After the swap, previous holds this item's definitions and the next item is
               // matched against them. The other array is overwritten in the next call.
               Swap(ref current, ref previous);
            }

            bool                                skip           = false;

            // When the provider has grouped the data, each item is itself a group, so the group
            // filter is applied to it here.
            if (groupingApplied && groupFilterPending)
               skip = !GroupsFilter.Evaluate((IDataGroup)item, allFields);

            if (!skip)
               node.AddItem(item);
         }

         // The last branch is never closed inside the loop. With lastLevel at -1, UpdateGroupSpan
         // aggregates depth ancestors: for depth 2 that is the leaf node and two parents.
         if (!empty)
         {
            int                                 lastLevel      = -1;

            UpdateGroupSpan(node, groupFilterPending, ref lastLevel, depth);
         }

         if (!HasThresholdGrouping)
            return;

         IIndexableEnumerable                   leaves         = groupBuilder.GetLeafGroups();

         for (int index = 0; index < leaves.Count; index++)
         {
            IDataGroup                          group          = (IDataGroup)leaves[index];
            // Leaf groups that pass the threshold filter are gathered under one threshold group.
            // The comparison keeps that group from being moved into itself.
            bool                                moved          = (object)group != thresholdGroup && 
                                                                 ThresholdGroupFilter.Evaluate(group, allFields);

            if (!moved)
               continue;

            IDataGroup                          parent         = ((IDataGroupItem)group).Parent;

            GroupNode.Detach(group);
            // The index is stepped back so the same position is checked again after Detach.
            index--;

            if (thresholdGroup == null)
            {
               int                              count          = fields.Count;

               // With provider-side grouping, the threshold group is attached to the parent of the
               // first moved group and is keyed by the last visible field. Otherwise the builder
               // places it with the current definitions.
               if (groupingApplied)
               {
                  thresholdGroup = new GroupNode(descriptors, null, new List<IDataGroupItem>(), fields[count - 1]);
                  thresholdGroup.SetTitle(ThresholdGroupTitle);
                  ((GroupNode)parent).AddSubgroup(thresholdGroup);
               }
               else
               {
                  thresholdGroup = groupBuilder.AddGroup(count, descriptors, current, fields);
                  thresholdGroup.SetTitle(ThresholdGroupTitle);
               }
            }

            thresholdGroup.AddSubgroup(group);
         }

         // The threshold group's aggregates are computed after all groups have been moved into it.
         if (thresholdGroup != null)
         {
            int                                 startLevel     = groupBuilder.GetStartLevel();

            UpdateGroupSpan(thresholdGroup, groupFilterPending, ref startLevel, fields.Count);
         }
      }

      /// <summary>
      /// Returns the grouping fields followed by the pivot fields. That order makes group levels
      /// run from grouping fields to pivot fields. The result is empty when there is neither
      /// pivoting nor grouping.
      /// </summary>
      IIndexableEnumerable<DataField> GetVisibleFields()
      {
         if (!HasPivoting)
         {
            if (HasGrouping)
               return groupingFields;

            return IndexableEnumerable<DataField>.FromArray(new DataField[0]);
         }

         int         count;
         DataField[] result;
            
         count = pivotFields.Count;

         if (HasGrouping)
            count += groupingFields.Count;

         result = new DataField[count];

         int index = 0;

         if (HasGrouping)
         {
            foreach (DataField field in groupingFields)
               result[index++] = field;
         }

         foreach (DataField field in pivotFields)
            result[index++] = field;

         return IndexableEnumerable<DataField>.FromArray(result);
      }

      /// <summary>
      /// For example, if the previous definitions were (A, X) and the item's values are (A, Y),
      /// level 0 is reused, level 1 is created and 1 is returned. On the first item previous is all
      /// null, so 0 is returned.
      /// </summary>
      int MatchGroupDefinitions(DataField.GroupDefinition[] current, DataField.GroupDefinition[]
         previous, IDataGroupItem item, IIndexableEnumerable<DataField> fields)
      {
         int                  firstChanged = -1;

         for(int index = 0; index < current.Length; index++)
         {
            DataField         field = fields[index];
            object            value = field.GetValue(item);

            if (value == null && field.NullUsage == NullUsage.AssumeValue)
               value = field.NullValue;

            // An aggregation node must be reused if a belonging value is not 
            // changed.

            if (previous[index] != null && previous[index].Belongs(value))
               current[index] = previous[index];
            else
            {
               // A new node must be created in the case of differences in 
               // values or absence of the node.

               current[index] = 
                  field.GroupMembership.CreateGroupFromValue(value, field.SortDirection, 
                     allFields);

               // The first field, which value was not reused, is remembered.

               if (firstChanged < 0)
                  firstChanged = index;
            }
         }

         return firstChanged;
      }

      /// <summary>
      /// Aggregates the node and then depth - level - 1 of its ancestors. For example, with depth 3
      /// and level 0, two parents are aggregated. Level is passed by reference so that a filter
      /// failure can change it for the caller.
      /// </summary>
      void UpdateGroupSpan(GroupNode node, bool filter, ref int level, int depth)
      {
         AggregateGroupValues(node);

         IDataGroup parent = node.GetParentGroup();

         if (filter && !GroupsFilter.Evaluate(node, allFields))
         {
            int nodeLevel = node.GetLevel();

            // Taking the minimum can only lower level, so more ancestors are aggregated and the
            // caller places its next group higher.
            level = Math.Min(level, depth - nodeLevel);
         }

         for(int index = 0; index < depth - level - 1; index++)
         {
            AggregateGroupValues((GroupNode)parent);
            parent = ((IDataGroupItem)parent).Parent;
         }
      }

      /// <summary>
      /// Aggregates are stored by field index, one for each entry in allFields.
      /// </summary>
      void AggregateGroupValues(GroupNode node)
      {
         for(int index = 0; index < allFields.Count; index++)
            node.SetAggregate(index, allFields[index].AggregateGroup(node));
      }
   }
}
