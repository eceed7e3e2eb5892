/*
 * Gives the field's designer-facing properties their serialization and reset hooks, folds the
 * values of a data group into one aggregate, and lazily builds the aggregation and
 * group-membership lists. Each ShouldSerializeX asks the property manager whether a numbered slot
 * has been set, and the matching ResetX calls the manager's Reset with that slot and a default,
 * then stores the returned value in the backing field. The slot numbers match the positions of the
 * names in the propertyNames array built by the static constructor. Aggregate walks a group one
 * item ahead so that the aggregation method learns which call is the last.
 */
#region Using directives
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Data.Expressions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using System.Globalization;
#endregion

namespace SysaVo.WinForms.Data
{
    public abstract partial class DataField : IPersistable, IStringIndexed, System.Collections.IComparer, IStringAmbient, IDataFieldEx, IPropertyManagerContainer
    {
        #region -- SerializationHelp --
        // -- ResetVisible(), ShouldSerializeVisible() --

        private bool ShouldSerializeVisible()
        {
            // ComponentModel finds ShouldSerializeX and ResetX by name through reflection. Slot 2
            // is the position of "Visible" in propertyNames, and every later method follows the
            // same rule.
            return propertyManager.IsSet(2);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetVisible()
        {
            // The backing field takes the value that Reset returns, so the field and the manager
            // agree afterwards; here the default is true.
            visibleFlag = propertyManager.Reset<bool>(2, true);
        }
        
        // -- ResetDisplayName(), ShouldSerializeDisplayName()
        
        private bool ShouldSerializeDisplayName()
        {
            return propertyManager.IsSet(3);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetDisplayName()
        {
            displayLabel = propertyManager.Reset<string>(3, (string)null);
        }
        
        // -- ResetSortDirection(), ShouldSerializeSortDirection()
        
        private bool ShouldSerializeSortDirection()
        {
            return propertyManager.IsSet(5);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSortDirection()
        {
            sortDirection = propertyManager.Reset<SortDirection>(5, SortDirection.Ascending);
        }
        
        // -- ResetIsMeasure(), ShouldSerializeIsMeasure()
        
        private bool ShouldSerializeIsMeasure()
        {
            return propertyManager.IsSet(7);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetIsMeasure()
        {
            // Unlike the other resets, the default is read from DefaultIsMeasure when the reset
            // runs rather than taken from a literal.
            isMeasure = propertyManager.Reset<bool>(7, DefaultIsMeasure);
        }
        
        // -- ResetNullUsage(), ShouldSerializeNullUsage()
        
        private bool ShouldSerializeNullUsage()
        {
            return propertyManager.IsSet(8);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetNullUsage()
        {
            // After a reset, nulls are ignored, so AggregateItem passes them to the conversion
            // function unchanged.
            nullUsage = propertyManager.Reset<NullUsage>(8, NullUsage.Ignore);
        }
        
        // -- ResetCanFilterBy(), ShouldSerializeCanFilterBy()
        
        private bool ShouldSerializeCanFilterBy()
        {
            return propertyManager.IsSet(9);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCanFilterBy()
        {
            canFilterBy = propertyManager.Reset<bool>(9, true);
        }
        
        // -- ResetCanGroupBy(), ShouldSerializeCanGroupBy()
        
        private bool ShouldSerializeCanGroupBy()
        {
            return propertyManager.IsSet(10);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCanGroupBy()
        {
            canGroupBy = propertyManager.Reset<bool>(10, true);
        }
        
        // -- ResetCanSortBy(), ShouldSerializeCanSortBy()
        
        private bool ShouldSerializeCanSortBy()
        {
            return propertyManager.IsSet(11);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCanSortBy()
        {
            canSortBy = propertyManager.Reset<bool>(11, true);
        }
        
        // -- ResetReadOnly(), ShouldSerializeReadOnly()
        
        private bool ShouldSerializeReadOnly()
        {
            return propertyManager.IsSet(12);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetReadOnly()
        {
            readOnlyFlag = propertyManager.Reset<bool>(12, false);
        }
        
        // -- ResetIsKey(), ShouldSerializeIsKey()
        
        private bool ShouldSerializeIsKey()
        {
            return propertyManager.IsSet(13);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetIsKey()
        {
            isKey = propertyManager.Reset<bool>(13, false);
        }
        
        // -- ResetCulture(), ShouldSerializeCulture()
        
        private bool ShouldSerializeCulture()
        {
            return propertyManager.IsSet(14);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCulture()
        {
            // A null culture is the reset state; ResolveCulture below shows how an effective
            // culture is found from the container.
            culture = propertyManager.Reset<CultureInfo>(14, (CultureInfo)null);
        }
        
        // -- ResetID(), ShouldSerializeID()
        
        private bool ShouldSerializeID()
        {
            return propertyManager.IsSet(15);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetID()
        {
            idValue = propertyManager.Reset<string>(15, (string)null);
        }
        
        // -- ResetAggregationMethodList()

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetAggregationMethodList()
        {
            // This list has no ShouldSerialize partner and does not use slot 16. Clearing the
            // field makes the next read of AggregationMethodList build a fresh copy of
            // DefaultAggregationMethodList.
            aggregationMethods = null;
        }
        
        
        // -- ResetGroupMembershipList(), ShouldSerializeGroupMembershipList()
        
        private bool ShouldSerializeGroupMembershipList()
        {
            return propertyManager.IsSet(17);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetGroupMembershipList()
        {
            // This field backs GroupMembershipList, so resetting it to null makes that getter
            // rebuild the collection from DefaultGroupMembershipList.
            conditionEditorCache = propertyManager.Reset<GroupMembershipCollection>(17, (GroupMembershipCollection)null);
        }
        
        
        // -- ResetFormat(), ShouldSerializeFormat()
        
        private bool ShouldSerializeFormat()
        {
            return propertyManager.IsSet(19);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFormat()
        {
            format = propertyManager.Reset<string>(19, (string)null);
        }
        
        // -- ResetCanPivotBy(), ShouldSerializeCanPivotBy()
        
        private bool ShouldSerializeCanPivotBy()
        {
            return propertyManager.IsSet(20);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCanPivotBy()
        {
            canPivotBy = propertyManager.Reset<bool>(20, true);
        }
        #endregion

        #region Aggregations
        /// <summary>
        /// Each item's value is passed to the aggregation method along with the running result and
        /// the count of items already folded in. For items a, b and c the calls are (a, 0, false),
        /// (b, 1, false) and (c, 2, true). A single item gets (a, 0, true). An empty group returns
        /// default(T) and never calls the method.
        /// </summary>
        protected T Aggregate<T>(IDataGroup group, IAggregationMethod<T> aggregationMethod, ConversionFunction<T> conversionFunction)
        {
            T result = default(T);
            // The group is cast to IEnumerable<IDataGroupItem>, so a group that lacks that
            // interface throws InvalidCastException here.
            IEnumerator<IDataGroupItem> enumerator = ((IEnumerable<IDataGroupItem>)group).GetEnumerator();

            if (!enumerator.MoveNext())
                return result;

            int itemCount = 0;
            IDataGroupItem item = enumerator.Current;

            // The current item is held back until MoveNext shows whether another one follows; this
            // lets only the final call carry isLast = true.
            while (enumerator.MoveNext())
            {
                result = AggregateItem<T>(item, aggregationMethod, conversionFunction, result, itemCount, false);
                itemCount++;
                item = enumerator.Current;
            }

            // The item still held when the loop ends is the last one, and its result is what the
            // whole method returns.
            return AggregateItem<T>(item, aggregationMethod, conversionFunction, result, itemCount, true);
        }

        private T AggregateItem<T>(IDataGroupItem item, IAggregationMethod<T> aggregationMethod, ConversionFunction<T> conversionFunction, T result, int itemCount, bool isLast)
        {
            object value = this.GetValue(item);

            // This reads the NullUsage property, not the field. Under AssumeValue, both null and
            // DBNull become NullValue before conversion, and the aggregation method sees the
            // converted substitute.
            if (NullUsage == NullUsage.AssumeValue && (value == null || value == DBNull.Value))
                value = NullValue;

            return aggregationMethod.Aggregate(conversionFunction(value), result, itemCount, isLast);
        }

        /// <summary>
        /// Browsable(false) keeps the list out of the property grid, and Hidden stops the designer
        /// from writing it out as code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<IAggregationMethod> AggregationMethodList
        {
            get
            {
                // The first read copies DefaultAggregationMethodList into a new List, so adding to
                // or removing from the returned list changes only this field's copy.
                if (aggregationMethods == null)
                    aggregationMethods = new List<IAggregationMethod>(DefaultAggregationMethodList);

                return aggregationMethods;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<IGroupMembership> GroupMembershipList
        {
            get
            {
                // This is created lazily like AggregationMethodList, wrapping
                // DefaultGroupMembershipList in a new GroupMembershipCollection on the first read.
                if (conditionEditorCache == null)
                    conditionEditorCache = new GroupMembershipCollection(DefaultGroupMembershipList);

                return conditionEditorCache;
            }
        }
        #endregion

        #region Rendering
        /// <summary>
        /// This property descriptor produces its values through a stored DataFieldDelegate rather
        /// than reflection; the name and item type go to the TypedPropertyDescriptor base.
        /// </summary>
        internal sealed class DataFieldDescriptor : TypedPropertyDescriptor
        {
            private DataFieldDelegate valueGetter;

            public DataFieldDelegate GetValueGetter()
            {
                return valueGetter;
            }

            public void SetValueGetter(DataFieldDelegate value)
            {
                valueGetter = value;
            }

            public override object GetValue(object item)
            {
                // The stored delegate is invoked directly, so if it was set to null this call
                // throws NullReferenceException.
                return (GetValueGetter()(item));
            }

            public DataFieldDescriptor(DataFieldDelegate descriptor, string name, Type itemType) : base(name, itemType)
            {
                SetValueGetter(descriptor);
            }
        }

        private sealed partial class RenderableFieldItem : FormatStringExpander.IRenderableItem, IRenderableDataFieldItem
        {
            private string itemText;
            private DataField owner;

            /// <summary>
            /// The item keeps a reference to the field that created it.
            /// </summary>
            public RenderableFieldItem(DataField dataField)
            {
                this.owner = dataField;
            }
        }
        #endregion

        private bool ResolveDefaultIsMeasure()
        {
            return DefaultIsMeasure;
        }

        /// <summary>
        /// An ambient culture from the container takes precedence; otherwise the current thread's
        /// culture is used.
        /// </summary>
        private System.Globalization.CultureInfo ResolveCulture()
        {
            if (this.Container is IStringAmbient)
                return ((IStringAmbient)this.Container).Culture;

            return CultureInfo.CurrentCulture;
        }

        #region Reflection
        static DataField()
        {
            // A single Reset event-args instance with index 0 is created once and shared by all
            // fields.
            resetEventArgs = new ListChangedEventArgs(ListChangedType.Reset, 0);

            // The index of each name equals the slot number used by the serialization methods
            // above: for example, "Visible" is 2, "IsMeasure" is 7 and "CanPivotBy" is 20.
            // Reordering this array would break that correspondence.
            propertyNames = new string[] {
                "Type",
                "DataPath",
                "Visible",
                "DisplayName",
                "ParentField",
                "SortDirection",
                "SortingExpression",
                "IsMeasure",
                "NullUsage",
                "CanFilterBy",
                "CanGroupBy",
                "CanSortBy",
                "ReadOnly",
                "IsKey",
                "Culture",
                "ID",
                "AggregationMethodList",
                "GroupMembershipList",
                "DynamicProperties",
                "Format",
                "CanPivotBy",
                "PropertyDescriptorCountInternal",
                };
        }
        #endregion
    }
}
