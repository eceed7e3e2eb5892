using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Represents a data field of the of <see cref="System.String"/> type.
    /// </summary>
	public sealed class StringDataField : DataField, IPropertyManagerContainer
	{
        private static readonly string[] propertyIds = new string[] { "AggregationMethod", "GroupMembership" };

        /// <summary>
        /// Provides the predefined condition editor factories for the <see cref="StringDataField"/>.
        /// </summary>
        public static class EditorFactories
        {
            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase Equal {
                get { return new StringEqualConditionEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase NotEqual {
                get { return new StringNotEqualEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase Contains {
                get { return new StringContainsEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase NotContains {
                get { return new StringNotContainsEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase StartsWith {
                get { return new StringStartsWithEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase NotStartsWith {
                get { return new StringNotStartsWithEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase EndsWith {
                get { return new StringEndsWithEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase NotEndsWith {
                get { return new StringNotEndsWithEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase LessThan {
                get { return new StringLessThanEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase LessThanEqual {
                get { return new StringLessThanOrEqualEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase GreaterThan {
                get { return new StringGreaterThanEditor(); }
            }

            /// <summary>
            /// Returns the predefined condition editor resposible for String's comparison.
            /// </summary>
            public static ConditionEditorBase GreaterThanEqual {
                get { return new StringGreaterThanOrEqualEditor(); }
            }
        }   // EditorFactories
	
        /// <summary>
        /// Returns the predefined condition editor factories for string's comparison.
        /// </summary>
        protected override IFilteringConditionEditorFactory[] GetDefaultConditionEditorList() {
            return new IFilteringConditionEditorFactory[] {
                EditorFactories.Equal, EditorFactories.NotEqual, EditorFactories.GreaterThan,
                EditorFactories.GreaterThanEqual, EditorFactories.LessThan, EditorFactories.LessThanEqual,
                EditorFactories.Contains, EditorFactories.NotContains,
                EditorFactories.StartsWith, EditorFactories.NotStartsWith,
                EditorFactories.EndsWith, EditorFactories.NotEndsWith
            };
        }   // GetDefaultConditionEditorList

        private class ValueGroupDefinition : GroupDefinition {
            IComparer m_comparer;
            string m_value;

            /// <summary>
            /// Gets predefined comparer which is used for group subsumption.
            /// </summary>
            protected IComparer GetValueComparer() {
                return m_comparer;
            }

            /// <summary>
            /// Sets predefined comparer which is used for group subsumption.
            /// </summary>
            protected void SetValueComparer(IComparer value) {    m_comparer = value; }

            /// <summary>
            /// Gets the value of the group.
            /// </summary>
            public string GetGroupValue() {
                return m_value;
            }

            /// <summary>
            /// Sets the value of the group.
            /// </summary>
            private void SetGroupValue(string value) { m_value = value; }

            /// <summary>
            /// Сreates new <see cref="ValueGroupDefinition"/> instance.
            /// </summary>
            /// <param name="title">Specifies the value of the group.</param>
            /// <param name="comparer">Specifies the comparer which is used for group subsumption.</param>
            public ValueGroupDefinition(string title, IComparer comparer, FormatStringExpander formatStringExpander, DataFieldCollection ownerCollection, GroupMembershipBase grouping) : base(formatStringExpander, ownerCollection, grouping) {
                SetValueComparer(comparer);
                SetGroupValue(title);
            }   // DefaultGroupDefinition :: constructor

            /// <summary>
            /// Returns <b>true</b> when group definition's value equals the referenced one.
            /// </summary>
            /// <param name="value">Reference value.</param>
            public override bool Belongs(object value) {
                // Group membership is decided by the grouping's comparer, not by plain string
                // equality, so list titles and interval keys can match more than one raw value.
                return (GetValueComparer().Compare(GetGroupValue(), value) == 0);
            }   //  DefaultGroupDefinition :: Belongs

            /// <reference/>
            protected override void ExpandMacro(ref FormatStringExpander.IRenderableItem currentItem,
                FormatStringExpander.Token macro, System.Globalization.CultureInfo targetCulture) {
                switch (macro.Value) {
                    case "Key":
                        if (currentItem == null)
                            currentItem = (FormatStringExpander.IRenderableItem)new FormatStringExpander.TextItem();
                        // A null group value shows the resource text for the null group instead of
                        // an empty key.
                        currentItem.Value = GetGroupValue() != null ? ExpandFormat(GetGroupValue()) : Resources.NullGroupTitle;
                        return;
                }
            }   // DefaultGroupDefinition :: ExpandMacro
        }   // ValueGroupDefinition

        private sealed class IntervalGroupDefinition : ValueGroupDefinition {
            string m_fromValue, m_toValue;

            /// <summary>
            /// Gets the lower bound of the interval.
            /// </summary>
            public string GetFromValue() {
                return m_fromValue;
            }

            /// <summary>
            /// Sets the lower bound of the interval.
            /// </summary>
            private void SetFromValue(string value) {    
                m_fromValue = value; 
            }

            /// <summary>
            /// Gets the upper bound of the interval.
            /// </summary>
            public string GetToValue() {
                return m_toValue;
            }

            /// <summary>
            /// Sets the upper bound of the interval.
            /// </summary>
            private void SetToValue(string value) { m_toValue = value; }

            /// <summary>
            /// Сreates new <see cref="IntervalGroupDefinition"/> instance.
            /// </summary>
            /// <param name="title">Specifies the title of the group.</param>
            /// <param name="fromValue">Specifies the lower bound of the interval.</param>
            /// <param name="toValue">Specifies the upper bound of the interval.</param>
            /// <param name="comparer">Specifies the comparer which is used for group subsumption.</param>
            public IntervalGroupDefinition(
                string title,
                string fromValue,
                string toValue,
                IComparer comparer, 
                FormatStringExpander formatStringExpander, 
                DataFieldCollection ownerCollection, 
                GroupMembershipBase grouping) 
                : base(title, comparer, formatStringExpander, ownerCollection, grouping) {
                SetFromValue(fromValue);
                SetToValue(toValue);
            }   // DefaultGroupDefinition :: constructor

            /// <reference/>
            protected override void ExpandMacro(ref FormatStringExpander.IRenderableItem currentItem,
                FormatStringExpander.Token macro, System.Globalization.CultureInfo targetCulture) {
                string expandedValue = null;
                switch (macro.Value) {
                    case "From":
                        expandedValue = ExpandFormat(GetFromValue());
                        break;
                    case "To":
                        expandedValue = ExpandFormat(GetToValue());
                        break;
                }
                // Any macro other than From or To is left untouched here. The base "Key" handling
                // is not consulted.
                if (expandedValue == null)
                    return;
                if (currentItem == null)
                    currentItem = (FormatStringExpander.IRenderableItem)new FormatStringExpander.TextItem();
                currentItem.Value = expandedValue;
            }   // DefaultGroupDefinition :: ExpandMacro

            /// <summary>
            /// Returns <b>true</b> when group definition's value equals the referenced one.
            /// </summary>
            /// <param name="value">Reference value.</param>
            public override bool Belongs(object value) {
                // The interval group is matched through its "From - To" key rather than its title.
                // IntervalGrouping.Compare recognises that exact key and then checks the bounds,
                // so this format must stay in step with the key built there.
                return (GetValueComparer().Compare(string.Format("{0} - {1}", GetFromValue(), GetToValue()), value) == 0);
            }   //  DefaultGroupDefinition :: Belongs
        }   // IntervalGroupDefinition

		/// <summary>
        /// Returns <b>true</b> if the referenced type is a supported data type for <see cref="StringDataField"/>.
		/// </summary>
        /// <param name="type">Indicates the type to validate.</param>
		public static bool SupportsDataType(Type type) {
            // Nullable types are unwrapped first, so char? and char are accepted along with
            // string.
            switch (Type.GetTypeCode(DataField.UnwrapNullableType(type))) {
                case TypeCode.Char:
                case TypeCode.String:
                    return true;
                default:
                    return false;
            }
		}   // SupportsDataType

        /// <reference/>
        protected internal override ILeafOperand CreateLeafOperand(object value) {
            if(value == null)
                throw new System.ArgumentException("value cannot be null", "value");

            // A null value throws rather than building a null leaf. Any other value is converted
            // with Convert.ChangeType, so a Char becomes a one-character string.
            return new StringLeaf { Value = (string)Convert.ChangeType(value, typeof(string)) };
        }   // DataField :: CreateLeafOperand

        /// <reference/>
        protected internal override SysaVo.WinForms.Data.Expressions.ILeafOperand CreateLeafOperand() {
            // This leaf refers to the field itself rather than to a constant, so the expression
            // reads each row's value.
            return new StringLeaf { Value = this };
        }   // DataField :: CreateLeafOperand

        /// <summary>
        /// After loading, the restored grouping has to be re-initialised with this field and the
        /// string conversion, in the same way the setter does it.
        /// </summary>
        private void InitSerializationMembers(IPersistReader reader) {
            if (m_groupMembership != null)
                m_groupMembership.Initialize(delegate(object value) { return ClrValueToString(value); }, this);
        }   // InitSerializationMembers

        /// <summary>Converts any value to its String representation.</summary>
		/// <param name="value">Specifies an object to convert to String.</param>
        private static string ClrValueToString(object value) {
            if (value == null)
                return null;

            return value.ToString();
        }   // ClrValueToString

        private PropertyManager m_propertyManager = new PropertyManager(propertyIds, new int[0]);

        internal class ConstantGrouping : DataField.ConstantGrouping<string> {
        }

        internal class EqualValueGrouping : DataField.EqualValueGrouping<string> {
        }

        /// <summary>
        /// Provides predefined groupings for the StringDataField.
        /// </summary>
        public static class GroupMemberships {
            /// <summary>
            /// Returns a grouping that builds one group for each distinct value.
            /// </summary>
            public static DataField.EqualValueGrouping<string> EqualValue {
                get {
                    EqualValueGrouping result = new EqualValueGrouping();
                    result.Name = Resources.StringEqualValueGrouping;
                    return result;
                }
            }

            /// <summary>
            /// Returns a grouping that builds groups from lists of values.
            /// </summary>
            public static ListOfValuesGrouping ListOfValues {
                get {
                    ListOfValuesGrouping result = new ListOfValuesGrouping();
                    result.Name = Resources.ListOfValuesGrouping;
                    return result;
                }
            }

            /// <summary>
            /// Returns a grouping that builds groups from intervals.
            /// </summary>
            public static IntervalGrouping Interval {
                get {
                    IntervalGrouping result = new IntervalGrouping();
                    result.Name = Resources.StringIntervalGrouping;
                    return result;
                }
            }

            /// <summary>
            /// Returns a grouping that puts all values in a single group.
            /// </summary>
            public static DataField.ConstantGrouping<string> Constant {
                get {
                    ConstantGrouping result = new ConstantGrouping();
                    result.Name = Resources.ConstantIntervalGrouping;
                    return result;
                }
            }
        }   // StringDataFiled.GroupMemberships

        #region ListOfValuesGrouping
        /// <summary>
        /// Represents the list of values member ship.
        /// </summary>
        public class ListOfValuesGrouping : GroupMembershipBase<string>, IPropertyManagerContainer, IComparer {
            private static readonly string[] propertyIds = new string[] { "List", "IgnoreCase" };

            /// <summary>
            /// <br/>
            /// </summary>
            public ListOfValuesGrouping() {
            }

            private MonitoredCollection<ListOfValuesItem> m_list;
            bool m_ignoreCase;

            /// <summary>
            /// The container array flags index 1, IgnoreCase, while the nested list is registered
            /// at container slot 0 below.
            /// </summary>
            private PropertyManager m_propertyManager = new PropertyManager(propertyIds, new int[] { 1 });

            #region IPropertyManagerContainer Members
            private PropertyManager.ContainerCollection PropertyManagerContainers {
                get {
                    PropertyManager.ContainerCollection result = new PropertyManager.ContainerCollection(1);
                    result.Add(m_list, 0);
                    return result;
                }  
            }   // PropertyManagerContainers

            /// <reference/>
            [CLSCompliant(false)]
            protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
                m_propertyManager.SaveState(savedPropertyManagers, level, index);
                // Call base implementation
                base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
                PropertyManagerContainers.ResolveNestedProperties(ref m_propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
            }   // ResolveNestedProperties

            /// <reference/>
            [CLSCompliant(false)]
            protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
                m_propertyManager.RestoreFromState(savedPropertyManagers, level, index);
                // Call base implementation
                base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
                PropertyManagerContainers.RestorePropertyManagers(ref m_propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
            }   // RestorePropertyManagers

            /// <reference/>
            protected override void ResetDirty() {
                // Call base implementation
                base.ResetDirty();
                PropertyManagerContainers.ResetDirty(ref m_propertyManager);
            }   // ResetDirty

            /// <reference/>
            protected override void MakeSetDirty() {
                // Call base implementation
                base.MakeSetDirty();
                PropertyManagerContainers.MakeSetDirty(ref m_propertyManager);
            }   // MakeSetDirty
            #endregion IPropertyManagerContainer

            #region IPersistable Members

            /// <reference/>
            [CLSCompliant(false)]
            protected override void Save(IPersistWriter writer) {
                base.Save(writer);
                m_propertyManager.Save(writer);
                // The list is written only when its state allows. IgnoreCase is always written.
                if (m_propertyManager.ShouldSerialize(writer, ListOfValuesGroupingPropertyIndexes.ItemsIndex))
                    writer.WriteCollection("List", m_list, typeof(MonitoredCollection<ListOfValuesItem>), typeof(ListOfValuesItem));
                writer.Write("IgnoreCase", IgnoreCase);
            }   // Save

            /// <reference/>
            [CLSCompliant(false)]
            protected override void Load(IPersistReader reader) {
                bool nonBrowse, wasSet;

                // Call base implementation
                base.Load(reader);
                m_propertyManager.Load(reader);
                nonBrowse = ((reader.Style & PersistableStyle.KeepOldValues) == 0);
                wasSet = false;
                if (m_propertyManager.ShouldSerialize(reader, ListOfValuesGroupingPropertyIndexes.ItemsIndex)) {
                    MonitoredCollection<ListOfValuesItem> tmpList = (MonitoredCollection<ListOfValuesItem>)reader.ReadCollection("List", m_list, typeof(MonitoredCollection<ListOfValuesItem>), typeof(ListOfValuesItem), out wasSet);
                    if (wasSet)
                        m_list = m_propertyManager.Set<MonitoredCollection<ListOfValuesItem>>(tmpList, ListOfValuesGroupingPropertyIndexes.ItemsIndex);
                }
                // When a non-document load has no saved list, m_list is reset to null. The List
                // getter recreates an empty one on demand.
                if (nonBrowse && !wasSet)
                    m_list = m_propertyManager.Reset<MonitoredCollection<ListOfValuesItem>>(ListOfValuesGroupingPropertyIndexes.ItemsIndex, null);

                wasSet = false;
                if (m_propertyManager.ShouldSerialize(reader, ListOfValuesGroupingPropertyIndexes.IgnoreCaseIndex)) {
                    bool tmpIgnoreCase = false;
                    wasSet = reader.Read("IgnoreCase", ref tmpIgnoreCase);
                    if (wasSet)
                        IgnoreCase = tmpIgnoreCase;
                }
                if (nonBrowse && !wasSet)
                    IgnoreCase = false;

                // Reattaches change tracking to the list that was just loaded. Without it, later
                // edits would neither mark the list as set nor invalidate data.
                AssignHandler();
            }   // Load

            #endregion IPersistable Members            

            private static class ListOfValuesGroupingPropertyIndexes {
                public const int ItemsIndex = 0;
                public const int IgnoreCaseIndex = 1;
            }   // ListOfValuesGroupingPropertyIndexes

            private void AssignHandler() {
                if (m_list != null)
                    m_list.CollectionChanged += m_list_CollectionChanged;
            }   // AssignHandler

            private void m_list_CollectionChanged(object sender, ListChangedEventArgs e) {
                // Any change to the list, including an edit made through the getter, marks it as
                // explicitly set, so it gets serialised.
                m_propertyManager.Set(ListOfValuesGroupingPropertyIndexes.ItemsIndex);
                InvalidateData();
            }   // m_list_CollectionChanged

            /// <summary>
            /// Reports an item of the list changed in place (e.g. its title edited), which the list itself does not
            /// notice: the list is marked as set and the data is recomputed.
            /// </summary>
            internal void OnGroupingValueChanged() {
                m_propertyManager.Set(ListOfValuesGroupingPropertyIndexes.ItemsIndex);
                InvalidateData();
            }

            /// <summary>
            /// Gets a mutable collection of items specified the list of values.
            /// </summary>
            public Collection<SysaVo.WinForms.Data.StringDataField.ListOfValuesItem> List {
                get {
                    if (m_list == null) {
                        m_list = new MonitoredCollection<ListOfValuesItem>();
                        m_list.CollectionChanged += m_list_CollectionChanged;
                    }
                    return m_list;
                }   // get
            }   // List

            /// <summary>
            /// Gets or sets the value which indicates how string equaled should be determined: case-sensitively or not.
            /// </summary>
            public bool IgnoreCase {
                get { 
                    return m_ignoreCase; 
                }   //  get
                set {
                    m_ignoreCase = value;
                }   //  set
            }   //  IgnoreCase

            /// <reference/>
            protected override SysaVo.WinForms.Data.Expressions.IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported) {
                TreeGroupingExpression result = new TreeGroupingExpression { Tree = CreateEntryForEntryIndex(0) };
                supported = true;
				return result;
            }   // DataField :: GetGroupExpression

            /// <reference/>
            protected override IOperand<bool> CreateFilterConditionInternal(ILeafOperand left, ILeafOperand right) {
                // Finds the first list holding the exact filter value or titled with it. If found,
                // the filter becomes field == v1 OR field == v2 ... across that list. Otherwise it
                // is a plain equality test on the value.
                string value = (string)right.Value;
                List<string> rightValues = null;
                foreach(ListOfValuesItem item in List)
                    if(item.Values.Contains(value) || (item.Title == value && item.Values.Count > 0)) {
                        rightValues = item.Values;
                        break;
                    }

                if (rightValues == null)
                    return CreateConditionOperand("equal", left, this.DataField.CreateLeafOperand(value));

                return CreateFilter(rightValues, 0);
            }   // DataField :: CreateFilterConditionInternal

            /// <summary>
            /// Recursive chain in list order: if the field equals any value of entry i, the result
            /// is entry i's title, otherwise the next entry is tried. Entries with no values are
            /// skipped, because CreateFilter needs at least one value. Past the end the field value
            /// itself is returned.
            /// </summary>
            private IOperand<string> CreateEntryForEntryIndex(int entryIndex) {
                if (entryIndex >= List.Count)
                    return FieldLeaf;

                string title = List[entryIndex].Title;
                List<string> values = List[entryIndex].Values;

                // Skipping empty lists is required: CreateFilter indexes entryValues[0] and would
                // throw on an empty list. A null Values list would throw on the Count check.
                if (values.Count == 0)
                    return CreateEntryForEntryIndex(entryIndex + 1);

                IOperand<bool> testField = CreateFilter(values, 0);
                SysaVo.WinForms.Data.Expressions.StringCondition entryExpression = new StringCondition {
                    TestCondition = testField,
                    TrueExpression = new StringLeaf { Value = title }
                };
                entryExpression.FalseExpression = CreateEntryForEntryIndex(entryIndex + 1);

                return entryExpression;
            }   // CreateEntryForEntryIndex

            /// <summary>
            /// With the default null usage the field is used directly. Otherwise a null field is
            /// replaced by the converted NullValue, so null rows can match a list value. Every
            /// access builds a new expression.
            /// </summary>
            private IOperand<string> FieldLeaf {
                get {
                    if (this.DataField.NullUsage == default(NullUsage))
                        return (StringLeaf)(StringDataField)this.DataField;

                    StringCondition dataFieldNullExpression = new StringCondition();

                    dataFieldNullExpression.TestCondition = new StringIsNull((StringDataField)this.DataField);
                    dataFieldNullExpression.TrueExpression = new SysaVo.WinForms.Data.Expressions.StringLeaf {
                        Value = ConversionFunction(this.DataField.NullValue)
                    };

                    dataFieldNullExpression.FalseExpression = new SysaVo.WinForms.Data.Expressions.StringLeaf() {
                        Value = ((StringDataField)this.DataField)
                    };

                    return dataFieldNullExpression;
                }
            }

            /// <summary>
            /// Builds a right-nested OR of equality tests: for values [a, b, c] it gives (f == a)
            /// OR ((f == b) OR (f == c)). Requires at least one value.
            /// </summary>
            IOperand<bool> CreateFilter(List<string> entryValues, int entryValueIndex) {
                SysaVo.WinForms.Data.Expressions.IOperand<string> left = FieldLeaf;
                IOperand<bool> operand = new StringEqual(left, new SysaVo.WinForms.Data.Expressions.StringLeaf {
                                                                                                            Value = entryValues[entryValueIndex]
                                                                                                        });

                if (entryValueIndex == entryValues.Count - 1)
                    return operand;

                return new Or(operand, CreateFilter(entryValues, entryValueIndex + 1));
            }   // CreateFilter

            /// <summary>
            /// <para>Creates a new group definition that accommodates the specified value.</para>
            /// <para>A value found in one of the lists gets the group of that list's title; any other value gets a group of its own.</para>
            /// </summary>
            /// <remarks>Override this member when you have to take a decision on grouping on the fly and normally you need to instantiate only your own definitions of <see cref="DataField.GroupDefinition"/> from an end-user library.</remarks>
            protected override DataField.GroupDefinition CreateGroupFromValue(
                object value,
                SortDirection sortDirection,
                SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander,
                DataFieldCollection dataFields) {
                string currentValue = ConversionFunction(value);
                string currentValueTrimmed = string.IsNullOrEmpty(currentValue) ? currentValue : currentValue.Trim();
                formatStringExpander.ParseXmlIfNeeded();
                formatStringExpander = (FormatStringExpander)((ICloneable)formatStringExpander).Clone();
                foreach (SysaVo.WinForms.Data.StringDataField.ListOfValuesItem listItem in this.List)
                    foreach (string listValue in listItem.Values) {
                        string listValueTrimmed = string.IsNullOrEmpty(listValue) ? listValue : listValue.Trim();
                        // Both sides are trimmed before comparing, and IgnoreCase is honoured, so
                        // " a " matches "A" when IgnoreCase is true. The first list containing a
                        // match supplies the group title.
                        if (string.Compare(currentValueTrimmed, listValueTrimmed, this.IgnoreCase) == 0)
                            return new ValueGroupDefinition(listItem.Title, this, formatStringExpander, dataFields, this);
                    }
                // A value that is in no list gets a group keyed by its untrimmed text.
                return new ValueGroupDefinition(currentValue, this, formatStringExpander, dataFields, this);
            }   // DataField :: CreateNewGroupFromValue

            /// <reference/>
            protected override IComparer GetComparer() {
                return this;
            }   // GetComparer

            #region IComparer Implementation

            /// <summary>
            /// Maps each side to the title of the list that contains its trimmed text, then
            /// compares the titles with IgnoreCase. This makes every member of one list compare
            /// equal. Membership uses the same trimmed, IgnoreCase-aware match as
            /// CreateGroupFromValue. When a value sits in several lists,
            /// the last list wins here but the first wins in CreateGroupFromValue.
            /// </summary>
            int IComparer.Compare(object x, object y) {
                string xString, yString;
                string xtitle, ytitle;
                xString = ConversionFunction(x);
                yString = ConversionFunction(y);
                if (!string.IsNullOrEmpty(xString))
                    xString = xString.Trim();
                if (!string.IsNullOrEmpty(yString))
                    yString = yString.Trim();
                xtitle = xString;
                ytitle = yString;
                foreach (ListOfValuesItem item in this.List) {
                    if (ContainsValue(item.Values, xString))
                        xtitle = item.Title;
                    if (ContainsValue(item.Values, yString))
                        ytitle = item.Title;
                }   //  foreach item
                return string.Compare(xtitle, ytitle, this.IgnoreCase);
            }   // Compare

            private bool ContainsValue(List<string> values, string value) {
                foreach (string listValue in values) {
                    string listValueTrimmed = string.IsNullOrEmpty(listValue) ? listValue : listValue.Trim();
                    if (string.Compare(value, listValueTrimmed, this.IgnoreCase) == 0)
                        return true;
                }
                return false;
            }   // ContainsValue

            #endregion

            /// <summary>
            /// <br/>
            /// </summary>
            protected override string DefaultTitle {
                get { 
                    return "{Key}"; 
                }   // get
            }   // DefaultTitle

            /// <summary>
            /// Returns the control that edits this grouping.
            /// </summary>
            protected override System.Windows.Forms.Control GetInputControlsInternal() {
                StringListOfValuesGroupMembershipUserControl control = new StringListOfValuesGroupMembershipUserControl();
                control.SetGroupMembership(this);
                return control;
            }   // GetInputControlsInternal
        }   // ListOfValuesGrouping
        #endregion ListOfValuesGrouping


        #region ListOfValuesItem
        /// <summary>
        /// Represents a titled list of values of the list of values member ship.
        /// </summary>
        public class ListOfValuesItem : IPropertyManagerContainer, IPersistable {
            private static readonly string[] propertyIds = new string[] { "Title", "Values" };

            private string m_title;
            private List<string> m_values;
            private PropertyManager m_propertyManager = new PropertyManager(propertyIds, new int[] { 1 });

            /// <summary>
            /// <br/>
            /// </summary>
            public ListOfValuesItem() {
            }

            /// <summary>
            /// Creates a new item with the specified title and values.
            /// </summary>
            /// <param name="title">The title of the item.</param>
            /// <param name="values">The values of the item.</param>
            public ListOfValuesItem(string title, params string[] values) {
                Title = title;
                Values = new List<string>(values);
            }

            /// <summary>
            /// Gets or sets the title of the item.
            /// </summary>
            public string Title {
                get { return m_title; }
                set { m_title = m_propertyManager.Set<string>(value, ListOfValuesItemPropertyIndexes.TitleIndex); }
            }   // Title

            /// <summary>
            /// Gets or sets the values of the item.
            /// </summary>
            public List<string> Values {
                get { return m_values; }
                // Values is not recorded in the property manager, unlike Title. Save always writes
                // it, whatever its state.
                set { m_values = value; }
            }   // Values

            #region IPropertyManagerContainer Members

            /// <reference/>
            [CLSCompliant(false)]
            protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
                m_propertyManager.SaveState(savedPropertyManagers, level, index);
                isAnyPropertySet = m_propertyManager.IsAnySet;
                isAnyPropertyDirty = m_propertyManager.IsAnyDirty;
            }   // ResolveNestedProperties

            void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
                ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            }   // ResolveNestedProperties

            /// <reference/>
            [CLSCompliant(false)]
            protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
                m_propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            }   // RestorePropertyManagers

            void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
                RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
            }   // RestorePropertyManagers

            /// <reference/>
            protected virtual void ResetDirty() {
                m_propertyManager.ResetDirty();
            }   // ResetDirty

            void IPropertyManagerContainer.ResetDirty() {
                ResetDirty();
            }   // ResetDirty

            /// <reference/>
            protected virtual void MakeSetDirty() {
                m_propertyManager.MakeSetDirty();
            }   // MakeSetDirty

            void IPropertyManagerContainer.MakeSetDirty() {
                MakeSetDirty();
            }   // MakeSetDirty
            #endregion IPropertyManagerContainer

            #region IPersistable Members

            void IPersistable.Save(IPersistWriter writer) {
                Save(writer);
            }   // Save

            /// <reference/>
            [CLSCompliant(false)]
            protected virtual void Save(IPersistWriter writer) {
                m_propertyManager.Save(writer);
                if (m_propertyManager.ShouldSerialize(writer, ListOfValuesItemPropertyIndexes.TitleIndex))
                    writer.Write("Title", m_title);
                writer.WriteCollection("Values", Values, typeof(List<string>), typeof(string));
            }   // Save

            void IPersistable.Load(IPersistReader reader) {
                Load(reader);
            }   // Load

            /// <reference/>
            [CLSCompliant(false)]
            protected virtual void Load(IPersistReader reader) {
                bool nonBrowse, wasSet;

                m_propertyManager.Load(reader);
                nonBrowse = ((reader.Style & PersistableStyle.KeepOldValues) == 0);
                wasSet = false;
                if (m_propertyManager.ShouldSerialize(reader, ListOfValuesItemPropertyIndexes.TitleIndex)) {
                    string tmpTitle = null;
                    wasSet = reader.Read("Title", ref tmpTitle);
                    if (wasSet)
                        m_title = m_propertyManager.Set<string>(tmpTitle, ListOfValuesItemPropertyIndexes.TitleIndex);
                }
                if (nonBrowse && !wasSet)
                    ResetTitle();

                wasSet = false;
                if (m_propertyManager.ShouldSerialize(reader, ListOfValuesItemPropertyIndexes.ValuesIndex)) {
                    List<string> tmpValues = (List<string>)reader.ReadCollection("Values", Values, typeof(List<string>), typeof(string), out wasSet);
                    if (wasSet)
                        Values = tmpValues;
                }
                if (nonBrowse && !wasSet)
                    Values = new List<string>();
            }   // Load

            #endregion IPersistable Members

            private bool ShouldSerializeTitle() {
                return m_propertyManager.IsSet(ListOfValuesItemPropertyIndexes.TitleIndex);
            }   // ShouldSerializeTitle

            /// <reference/>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public void ResetTitle() {
                m_title = m_propertyManager.Reset<string>(ListOfValuesItemPropertyIndexes.TitleIndex, null);
            }   // ResetTitle

            /// <summary>
            /// Returns the title of the item.
            /// </summary>
            public override string ToString() {
                return Title;
            }   // ToString

            private static class ListOfValuesItemPropertyIndexes {
                public const int TitleIndex = 0;
                public const int ValuesIndex = 1;
            }   // ListOfValuesItemPropertyIndexes
        }   // ListOfValuesItem
        #endregion ListOfValuesItem


        #region IntervalGrouping
        /// <summary>
        /// Represents the interval member ship.
        /// </summary>
        public class IntervalGrouping : GroupMembershipBase<string>, IPropertyManagerContainer, IComparer {
            private static readonly string[] propertyIds = new string[] { "IgnoreCase", "Intervals" };

            /// <summary>
            /// <br/>
            /// </summary>
            public IntervalGrouping() {
            }
            
            private MonitoredCollection<IntervalDefinition> m_intervals;
            bool m_ignoreCase;

            /// <summary>
            /// The second array marks which property indexes hold nested containers. Its single
            /// element is 0, the IgnoreCase index, while PropertyManagerContainers registers the
            /// intervals at index 1.
            /// </summary>
            private PropertyManager m_propertyManager = new PropertyManager(propertyIds, new int[1]);

            #region IPropertyManagerContainer Members
            private PropertyManager.ContainerCollection PropertyManagerContainers {
                get {
                    PropertyManager.ContainerCollection result = new PropertyManager.ContainerCollection(1);
                    // Container slot 1 matches IntervalsIndex. The nested resolve and restore
                    // below also pass 1 as the child index.
                    result.Add(m_intervals, 1);
                    return result;
                }  // get
            }   // PropertyManagerContainers

            /// <reference/>
            [CLSCompliant(false)]
            protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
                m_propertyManager.SaveState(savedPropertyManagers, level, index);
                // Call base implementation
                base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
                PropertyManagerContainers.ResolveNestedProperties(ref m_propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
            }   // ResolveNestedProperties

            /// <reference/>
            [CLSCompliant(false)]
            protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
                m_propertyManager.RestoreFromState(savedPropertyManagers, level, index);
                // Call base implementation
                base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
                PropertyManagerContainers.RestorePropertyManagers(ref m_propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
            }   // RestorePropertyManagers

            /// <reference/>
            protected override void ResetDirty() {
                // Call base implementation
                base.ResetDirty();
                PropertyManagerContainers.ResetDirty(ref m_propertyManager);
            }   // ResetDirty

            /// <reference/>
            protected override void MakeSetDirty() {
                // Call base implementation
                base.MakeSetDirty();
                PropertyManagerContainers.MakeSetDirty(ref m_propertyManager);
            }   // MakeSetDirty
            #endregion IPropertyManagerContainer

            #region IPersistable Members

            /// <reference/>
            [CLSCompliant(false)]
            protected override void Save(IPersistWriter writer) {
                // Call base implementation
                base.Save(writer);
                m_propertyManager.Save(writer);
                // IgnoreCase is always written, whatever its set state. The intervals are written
                // only when the property manager reports them as serialisable.
                writer.Write("IgnoreCase", IgnoreCase);
                if (m_propertyManager.ShouldSerialize(writer, IntervalGroupingPropertyIndexes.IntervalsIndex))
                    writer.WriteCollection("Intervals", m_intervals, typeof(MonitoredCollection<IntervalDefinition>), typeof(IntervalDefinition));
            }   // Save

            /// <reference/>
            [CLSCompliant(false)]
            protected override void Load(IPersistReader reader) {
                bool nonBrowse, wasSet;

                // Call base implementation
                base.Load(reader);
                m_propertyManager.Load(reader);
                nonBrowse = ((reader.Style & PersistableStyle.KeepOldValues) == 0);
                wasSet = false;
                if (m_propertyManager.ShouldSerialize(reader, IntervalGroupingPropertyIndexes.IgnoreCaseIndex)) {
                    bool tmpIgnoreCase = false;
                    wasSet = reader.Read("IgnoreCase", ref tmpIgnoreCase);
                    if (wasSet)
                        IgnoreCase = tmpIgnoreCase;
                }
                if (nonBrowse && !wasSet)
                    IgnoreCase = false;

                wasSet = false;
                if (m_propertyManager.ShouldSerialize(reader, IntervalGroupingPropertyIndexes.IntervalsIndex)) {
                    MonitoredCollection<IntervalDefinition> tmpIntervals = (MonitoredCollection<IntervalDefinition>)reader.ReadCollection("Intervals", m_intervals, typeof(MonitoredCollection<IntervalDefinition>), typeof(IntervalDefinition), out wasSet);
                    if (wasSet)
                        m_intervals = m_propertyManager.Set<MonitoredCollection<IntervalDefinition>>(tmpIntervals, IntervalGroupingPropertyIndexes.IntervalsIndex);
                }
                // When a non-document load has no saved intervals, the list is reset to null, not
                // emptied. The Intervals getter then creates a new, empty collection on next
                // access.
                if (nonBrowse && !wasSet)
                    m_intervals = m_propertyManager.Reset<MonitoredCollection<IntervalDefinition>>(IntervalGroupingPropertyIndexes.IntervalsIndex, null);

                AssignHandler(reader);
            }   // Load

            #endregion IPersistable Members

            private static class IntervalGroupingPropertyIndexes {
                public const int IgnoreCaseIndex = 0;
                public const int IntervalsIndex = 1;
            }   // IntervalGroupingPropertyIndexes

            /// <summary>
            /// Gets a mutable collection of items specified the list of values.
            /// </summary>
            public Collection<SysaVo.WinForms.Data.StringDataField.IntervalDefinition> Intervals {
                get { 
                    if (m_intervals == null) {
                        m_intervals = new MonitoredCollection<IntervalDefinition>();
                        m_intervals.CollectionChanged += m_intervals_CollectionChanged;
                    }
                    return m_intervals; 
                }   // get
            }   //  Intervals

            /// <summary>
            /// Gets or sets the value which indicates how string equaled should be determined: case-sensitively or not.
            /// </summary>
            public bool IgnoreCase {
                get {
                    return m_ignoreCase;
                }   // get
                set {
                    m_ignoreCase = value;
                }   // set
            }   // IgnoreCase

            private void m_intervals_CollectionChanged(object sender, ListChangedEventArgs e) {
                // Each newly added interval is given this grouping, so edits to its From, To or
                // Title invalidate the grouping's data. Intervals restored by Load are not passed
                // through here, so their GroupMembership stays unset.
                if (e.ListChangedType == ListChangedType.ItemAdded) {
                    m_intervals[e.NewIndex].GroupMembership = this;
                }
                InvalidateData();
            }   // m_intervals_CollectionChanged

            /// <summary>
            /// Load replaces m_intervals with the collection it read, so the change handler has to
            /// be attached again. The `reader` argument is unused.
            /// </summary>
            private void AssignHandler(IPersistReader reader) {
                if (m_intervals != null)
                    m_intervals.CollectionChanged += m_intervals_CollectionChanged;
            }   // AssignHandler

            /// <reference/>
            protected override SysaVo.WinForms.Data.Expressions.IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported) {
                TreeGroupingExpression result = new TreeGroupingExpression { Tree = CreateEntryForEntryIndex(0) };
                supported = true;
				return result;
            }   // DataField :: GetGroupExpression

            /// <reference/>
            protected override IOperand<bool> CreateFilterConditionInternal(ILeafOperand left, ILeafOperand right) {
                string value = (string)right.Value;
                ILeafOperand from = null, to = null;
                foreach (IntervalDefinition item in this.Intervals) {
                    // Uses culture-sensitive, case-sensitive CompareTo over the half-open range,
                    // unlike the IgnoreCase-aware test in CreateGroupFromValue. A null
                    // `value` throws here. A null bound compares as smaller than any string.
                    if (value.CompareTo(item.From) < 0)
                        continue;
                    if (value.CompareTo(item.To) >= 0)
                        continue;
                    from = this.DataField.CreateLeafOperand(item.From);
                    to = this.DataField.CreateLeafOperand(item.To);
                    break;
                }
                // A value outside every interval becomes the degenerate range [value, value],
                // which amounts to an equality filter.
                if (from == null) {
                    from = this.DataField.CreateLeafOperand(value);
                    to = this.DataField.CreateLeafOperand(value);
                    return new And(CreateConditionOperand("greaterThanEqual", left, from), CreateConditionOperand("lessThanEqual", left, to));
                }
                // Builds From <= field < To, the same half-open range used for grouping.
                return new And(CreateConditionOperand("greaterThanEqual", left, from), CreateConditionOperand("lessThan", left, to));
            }   // DataField :: CreateFilterConditionInternal

            /// <summary>
            /// Builds a chain of nested conditionals, one per interval in list order. Each yields
            /// the interval's From when the field lies in [From, To), and otherwise falls through
            /// to the next. Past the last interval the field value itself is returned, so unmatched
            /// values group by their own text.
            /// </summary>
            private IOperand<string> CreateEntryForEntryIndex(int entryIndex) {
                IOperand<string> fieldExpression = (IOperand<string>)this.DataField.CreateLeafOperand();

                // Only the AssumeValue null usage substitutes the configured NullValue for a null
                // field. For any other usage the raw field is tested as is.
                if (this.DataField.NullUsage == NullUsage.AssumeValue) {
                    StringCondition dataFieldNullExpression = new StringCondition();
                    dataFieldNullExpression.TestCondition = new StringIsNull { Operand = fieldExpression };
                    dataFieldNullExpression.TrueExpression = new SysaVo.WinForms.Data.Expressions.StringLeaf {
                        Value = ConversionFunction(this.DataField.NullValue)
                    };
                    dataFieldNullExpression.FalseExpression = fieldExpression;
                    fieldExpression = dataFieldNullExpression;
                }

                // The null-substitution wrapper is rebuilt on every recursion step and used for
                // both bounds of this entry.
                if (entryIndex >= Intervals.Count)
                    return fieldExpression;

                string from = this.Intervals[entryIndex].From;
                string to = this.Intervals[entryIndex].To;
                // Lower bound is inclusive and upper bound exclusive, matching
                // CreateGroupFromValue, and both tests honour IgnoreCase.
                SysaVo.WinForms.Data.Expressions.IOperand<bool> testField = new And {
                    RightHandOperand = new StringLessThan {
                        LeftHandOperand = fieldExpression,
                        RightHandOperand = new SysaVo.WinForms.Data.Expressions.StringLeaf { Value = to },
                        IgnoreCase = this.IgnoreCase
                    },
                    LeftHandOperand = new StringGreaterThanEqual {
                        LeftHandOperand = fieldExpression,
                        RightHandOperand = new SysaVo.WinForms.Data.Expressions.StringLeaf { Value = from },
                        IgnoreCase = this.IgnoreCase
                    }
                };

                StringCondition entryExpression = new StringCondition();
                entryExpression.TestCondition = testField;
                // The group key emitted in the expression is the interval's From value, not its
                // title or its "From - To" key.
                entryExpression.TrueExpression = new SysaVo.WinForms.Data.Expressions.StringLeaf { Value = from };
                entryExpression.FalseExpression = CreateEntryForEntryIndex(entryIndex + 1);
                return entryExpression;
            }   // CreateEntryForEntryIndex

            /// <summary>
            /// <para>Creates a new group definition that accommodates the specified value.</para>
            /// <para>A value inside one of the intervals gets the group of that interval; any other value gets a group of its own.</para>
            /// </summary>
            /// <remarks>Override this member when you have to take a decision on grouping on the fly and normally you need to instantiate only your own definitions of <see cref="DataField.GroupDefinition"/> from an end-user library.</remarks>
            protected override DataField.GroupDefinition CreateGroupFromValue(
                object value,
                SortDirection sortDirection,
                SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander,
                DataFieldCollection dataFields) {
                string castedValue = ConversionFunction(value);
                foreach (IntervalDefinition i in Intervals) {
                    // Half-open range: From is included and To is excluded, so a value equal to To
                    // falls through to the next interval. When intervals overlap, the first match
                    // in list order wins.
                    if (string.Compare(castedValue, i.From, IgnoreCase) < 0) {
                        continue;
                    }
                    if (string.Compare(castedValue, i.To, IgnoreCase) >= 0) {
                        continue;
                    }
                    // Each interval group gets a fresh expander built from the interval's title,
                    // so "{From}" and "{To}" in the title expand per group. The expander passed in
                    // is used only for values that fall outside every interval.
                    return new IntervalGroupDefinition(i.Title, i.From, i.To, this,
                        new FormatStringExpander(i.Title), dataFields, this);
                }
                // Parses before cloning so the parsed template is carried into the copy. Each
                // group gets its own copy, which keeps per-group expansion from touching the
                // shared expander.
                formatStringExpander.ParseXmlIfNeeded();
                formatStringExpander = (FormatStringExpander)((ICloneable)formatStringExpander).Clone();
                return new ValueGroupDefinition(castedValue, this, formatStringExpander, dataFields, this);
            }   // DataField :: CreateNewGroupFromValue

            /// <reference/>
            protected override IComparer GetComparer() {
                return this;
            }   // GetComparer

            #region IComparer Implementation

            /// <summary>
            /// Returns 0 when <paramref name="x"/> is the key of an interval that contains <paramref name="y"/>; otherwise compares both values as strings.
            /// </summary>
            public int Compare(object x, object y)
            {
                string xString, yString;

                xString = ConversionFunction(x);
                yString = ConversionFunction(y);
                foreach (IntervalDefinition interval in this.Intervals)
                {
                    string intervalKey = string.Format("{0} - {1}", interval.From, interval.To);
                    // Matches only when x is the exact "From - To" key that
                    // IntervalGroupDefinition.Belongs builds, compared case-sensitively whatever
                    // IgnoreCase says. Only y is then tested against the bounds.
                    if (!intervalKey.Equals(xString))
                    {
                        continue;
                    }
                    // y must satisfy From <= y < To, the same half-open range CreateGroupFromValue
                    // uses, so a value assigned to an interval group is also found equal to that
                    // group's key.
                    if (string.Compare(yString, interval.From, IgnoreCase) < 0)
                    {
                        continue;
                    }
                    if (string.Compare(yString, interval.To, IgnoreCase) >= 0)
                    {
                        continue;
                    }
                    return 0;
                }
                // No interval matched, so both strings are compared directly, honouring
                // IgnoreCase. A null string sorts before any non-null one.
                return string.Compare(xString, yString, this.IgnoreCase); 
            }   // Compare

            #endregion

            /// <summary>
            /// <br/>
            /// </summary>
            protected override string DefaultTitle {
                get { 
                    return "{Key}"; 
                }   // get
            }   // DefaultTitle

            /// <summary>
            /// Scores how far `to` lies above `from`, character by character. Null or empty `to`
            /// gives 0. Null or empty `from` gives the first character of `to` minus 32, floored at
            /// 0. Only the first character has weight 1: `lo` is an int, so 1 / 10 leaves 0 and
            /// every later difference adds nothing. Example: from "AB", to "CZ" gives 'C' - 'A' =
            /// 2. A negative difference stops the scan and returns the score so far.
            /// </summary>
            internal int CompareStrings(string from, string to) {
                int i, l, re = 0;
                int lo = 1;
                if (String.IsNullOrEmpty(to))
                {
                    return 0;
                }
                if (String.IsNullOrEmpty(from))
                {
                    return Math.Max(0, to[0] - 32);
                }
                l = Math.Min(from.Length, to.Length);
                for (i = 0; i < l; i++)
                {
                    // A negative difference ends the scan at once, so a later larger character
                    // cannot raise the score.
                    int difference = to[i] - from[i];
                    if (difference < 0)
                        return re;
                    if (difference > 0)
                        re += difference * lo;
                    // Integer division: after the first character `lo` is 0 for the rest of the
                    // loop.
                    lo /= 10;
                }
                return re;
            }   // CompareStrings

            /// <summary>
            /// Returns the control that edits this grouping.
            /// </summary>
            protected override System.Windows.Forms.Control GetInputControlsInternal() {
                StringIntervalGroupMembershipUserControl control = new StringIntervalGroupMembershipUserControl();
                control.SetGroupMembership(this);
                return control;
            }   //  GetInputControlsInternal

        }   //  IntervalGrouping
        #endregion IntervalGrouping


        #region IntervalDefinition

        /// <summary>
        /// Represents the definition of an interval member ship.
        /// </summary>
        public sealed class IntervalDefinition : IPropertyManagerContainer, IPersistable {
            private static readonly string[] propertyIds = new string[] { "From", "To", "Title" };

            /// <summary>
            /// <br/>
            /// </summary>
            public IntervalDefinition() {
                // Default title template: "{From}" and "{To}" expand through
                // IntervalGroupDefinition.ExpandMacro into the bounds, for example "A - M".
                Title = "{From} - {To}";
            }

            /// <summary>
            /// Creates a new interval with the specified bounds.
            /// </summary>
            /// <param name="from">Lower bound of the interval.</param>
            /// <param name="to">Upper bound of the interval.</param>
            public IntervalDefinition(string from, string to) : this() {
                From = from;
                To = to;
			}

            /// <summary>
            /// Creates a new interval with the specified bounds and title.
            /// </summary>
            /// <param name="from">Lower bound of the interval.</param>
            /// <param name="to">Upper bound of the interval.</param>
            /// <param name="title">Title of the interval.</param>
            public IntervalDefinition(string from, string to, string title) : this(from, to) {
                Title = title;
			}
            
            private string m_from, m_to, m_title;
            private GroupMembershipBase m_groupMembership;
            PropertyManager m_propertyManager =  new PropertyManager(propertyIds, new int[0]);

            internal GroupMembershipBase GroupMembership {
                get { return m_groupMembership; }
                set { m_groupMembership = value; }
            }   //  GroupMembership

            /// <summary>
            /// Gets or sets the lower bound of the interval.
            /// </summary>
            public string From {
                get { 
                    return this.m_from; 
                }   // get
                // Setting a bound invalidates the owning grouping's data, but only once a grouping
                // has been attached when the interval was added to its collection.
                set {
                    this.m_from = this.m_propertyManager.Set<string>(value, IntervalDefinitionPropertyIndexes.FromIndex);
                    if (this.m_groupMembership != null)
                        this.m_groupMembership.InvalidateData();
                }   // set
            }   //  From

            /// <summary>
            /// Gets or sets the upper bound of the interval.
            /// </summary>
            public string To {
                get { return m_to; }
                set {
                    this.m_to = this.m_propertyManager.Set<string>(value, IntervalDefinitionPropertyIndexes.ToIndex);
                    if (this.m_groupMembership != null)
                        this.m_groupMembership.InvalidateData();
                }   // set
            }   //  To

            /// <summary>
            /// Gets or sets the title of the interval.
            /// </summary>
            public string Title {
                get { return m_title; }
                set {
                    this.m_title = this.m_propertyManager.Set<string>(value, IntervalDefinitionPropertyIndexes.TitleIndex);
                    if (this.m_groupMembership != null)
                        this.m_groupMembership.InvalidateData();
                }   // set
            }   //  Title

            #region IPropertyManagerContainer Members

            private void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
                m_propertyManager.SaveState(savedPropertyManagers, level, index);
                isAnyPropertySet = m_propertyManager.IsAnySet;
                isAnyPropertyDirty = m_propertyManager.IsAnyDirty;
            }   // ResolveNestedProperties

            void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
                ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            }   // ResolveNestedProperties

            private void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
                m_propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            }   // RestorePropertyManagers

            void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
                RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
            }   // RestorePropertyManagers

            private void ResetDirty() {
                m_propertyManager.ResetDirty();
            }   // ResetDirty

            void IPropertyManagerContainer.ResetDirty() {
                ResetDirty();
            }   // ResetDirty

            private void MakeSetDirty() {
                m_propertyManager.MakeSetDirty();
            }   // MakeSetDirty

            void IPropertyManagerContainer.MakeSetDirty() {
                MakeSetDirty();
            }   // MakeSetDirty
            #endregion IPropertyManagerContainer

            #region IPersistable Members

            void IPersistable.Save(IPersistWriter writer) {
                Save(writer);
            }   // Save

            void Save(IPersistWriter writer) {
                m_propertyManager.Save(writer);
                if (m_propertyManager.ShouldSerialize(writer, IntervalDefinitionPropertyIndexes.FromIndex))
                    writer.Write("From", m_from);
                if (m_propertyManager.ShouldSerialize(writer, IntervalDefinitionPropertyIndexes.ToIndex))
                    writer.Write("To", m_to);
                if (m_propertyManager.ShouldSerialize(writer, IntervalDefinitionPropertyIndexes.TitleIndex))
                    writer.Write("Title", m_title);
            }   // Save

            void IPersistable.Load(IPersistReader reader) {
                Load(reader);
            }   // Load

            void Load(IPersistReader reader) {
                bool nonBrowse, wasSet;
                string tmpValue;

                m_propertyManager.Load(reader);
                nonBrowse = ((reader.Style & PersistableStyle.KeepOldValues) == 0);

                wasSet = false;
                if (m_propertyManager.ShouldSerialize(reader, IntervalDefinitionPropertyIndexes.FromIndex)) {
                    tmpValue = null;
                    wasSet = reader.Read("From", ref tmpValue);
                    if (wasSet)
                        m_from = m_propertyManager.Set<string>(tmpValue, IntervalDefinitionPropertyIndexes.FromIndex);
                }
                if (nonBrowse && !wasSet)
                    ResetFrom();

                wasSet = false;
                if (m_propertyManager.ShouldSerialize(reader, IntervalDefinitionPropertyIndexes.ToIndex)) {
                    tmpValue = null;
                    wasSet = reader.Read("To", ref tmpValue);
                    if (wasSet)
                        m_to = m_propertyManager.Set<string>(tmpValue, IntervalDefinitionPropertyIndexes.ToIndex);
                }
                if (nonBrowse && !wasSet)
                    ResetTo();

                wasSet = false;
                if (m_propertyManager.ShouldSerialize(reader, IntervalDefinitionPropertyIndexes.TitleIndex)) {
                    tmpValue = null;
                    wasSet = reader.Read("Title", ref tmpValue);
                    if (wasSet)
                        m_title = m_propertyManager.Set<string>(tmpValue, IntervalDefinitionPropertyIndexes.TitleIndex);
                }
                if (nonBrowse && !wasSet)
                    ResetTitle();
            }   // Load

            #endregion IPersistable Members

            private bool ShouldSerializeFrom() {
                return m_propertyManager.IsSet(IntervalDefinitionPropertyIndexes.FromIndex);
            }   // ShouldSerializeFrom

            /// <reference/>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public void ResetFrom() {
                m_from = m_propertyManager.Reset<string>(IntervalDefinitionPropertyIndexes.FromIndex, null);
            }   // ResetFrom

            private bool ShouldSerializeTo() {
                return m_propertyManager.IsSet(IntervalDefinitionPropertyIndexes.ToIndex);
            }   // ShouldSerializeTo

            /// <reference/>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public void ResetTo() {
                m_to = m_propertyManager.Reset<string>(IntervalDefinitionPropertyIndexes.ToIndex, null);
            }   // ResetTo

            private bool ShouldSerializeTitle() {
                return m_propertyManager.IsSet(IntervalDefinitionPropertyIndexes.TitleIndex);
            }   // ShouldSerializeTitle

            /// <reference/>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public void ResetTitle() {
                m_title = m_propertyManager.Reset<string>(IntervalDefinitionPropertyIndexes.TitleIndex, null);
            }   // ResetTitle

            /// <summary>
            /// Returns the title of the interval.
            /// </summary>
            public override string ToString() {
                return Title;
            }   // ToString

            private static class IntervalDefinitionPropertyIndexes {
                public const int FromIndex = 0;
                public const int ToIndex = 1;
                public const int TitleIndex = 2;
            }   // IntervalDefinitionPropertyIndexes
        }   // IntervalDefinition

        #endregion IntervalDefinition       

        private class MaxAggregationMethod : DataField.IAggregationMethod<string>, DataField.IAggregationMethod {
            // IAggregationMethod<string> Members
            string DataField.IAggregationMethod.DisplayName {
                get { return Resources.MaxAggregationMethodName; }
            }   // DisplayName

            string DataField.IAggregationMethod.Key {
                get { return "Max"; }
            }   // Key

            public SysaVo.WinForms.Data.Internal.NumericConverter CreateNumericConverter(Type dataFieldConvertableType) {
                return null;
            }   // CreateNumericConverter

            /// <summary>
            /// Nulls are skipped: a null on one side returns the other side, and two nulls give
            /// null. Non-null strings are compared with culture-sensitive CompareTo. Ties return y.
            /// </summary>
            public string Aggregate(string x, string y, int totalCount, bool firstStep) {
                if (x == null)
                    if (y == null)
                        return 
                            default(string);
                    else
                        return y;
                else
                    if (y == null)
                        return x;
                    else
                        return x.CompareTo(y) > 0 ? x : y;
            }   // Aggregate
        }   // MaxAggregationMethod

        private class MinAggregationMethod : DataField.IAggregationMethod<string>, DataField.IAggregationMethod {
            // IAggregationMethod<string> Members
            string DataField.IAggregationMethod.DisplayName {
                get { return Resources.MinAggregationMethodName; }
            }

            string DataField.IAggregationMethod.Key {
                get { return "Min"; }
            }

            public SysaVo.WinForms.Data.Internal.NumericConverter CreateNumericConverter(Type dataFieldConvertableType) {
                return null;
            }   // CreateNumericConverter

            /// <summary>
            /// Same null handling as Max. A tie returns y.
            /// </summary>
            public string Aggregate(string x, string y, int totalCount, bool firstStep) {
                if (x == null)
                    if (y == null)
                        return default(string);
                    else
                        return y;
                else
                    if (y == null)
                        return x;
                    else
                        return x.CompareTo(y) < 0 ? x : y;
            }   // Aggregate
        }   // MinAggregationMethod

        /// <summary>
        /// Provides the aggregation methods for the StringDataField.
        /// </summary>
        public static class AggregationMethods {
            /// <summary>
            /// Returns the aggregation method that keeps the smallest value.
            /// </summary>
            public static DataField.IAggregationMethod<string> Min {
                get { return new StringDataField.MinAggregationMethod(); }
            }

            /// <summary>
            /// Returns the aggregation method that keeps the largest value.
            /// </summary>
            public static DataField.IAggregationMethod<string> Max {
                get { return new StringDataField.MaxAggregationMethod(); }
            }

            /// <summary>
            /// Returns the aggregation method that keeps the first value.
            /// </summary>
            public static DataField.IAggregationMethod<string> First {
                get { return new DataField.FirstAggregationMethod<string>(); }
            }

            /// <summary>
            /// Returns the aggregation method that keeps the last value.
            /// </summary>
            public static DataField.IAggregationMethod<string> Last {
                get { return new DataField.LastAggregationMethod<string>(); }
            }
        }   //  AggregationMethods

        /// <summary>
        /// Creates a new field of the <see cref="System.String"/> type.
        /// </summary>
        public StringDataField() {
            Type = typeof(string);
        }    // constructor

        /// <summary>
        /// Creates a new field of the specified type.
        /// </summary>
        public StringDataField(Type type) {
            Type = type;
        }

        #region IPropertyManagerContainer Members

        private PropertyManager.ContainerCollection PropertyManagerContainers {
            get {
                PropertyManager.ContainerCollection result = new PropertyManager.ContainerCollection(1);
                // Only a grouping that implements IPropertyManagerContainer contributes nested
                // state. For other groupings, including the equal-value default, this adds null.
                result.Add(m_groupMembership as IPropertyManagerContainer, 1);
                return result;
            }
        }   // PropertyManagerContainers

        /// <reference/>
        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            m_propertyManager.SaveState(savedPropertyManagers, level, index);
            // Call base implementation
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            PropertyManagerContainers.ResolveNestedProperties(ref m_propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
        }   // ResolveNestedProperties

        /// <reference/>
        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
            m_propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            // Call base implementation
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
            PropertyManagerContainers.RestorePropertyManagers(ref m_propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
        }   // RestorePropertyManagers

        /// <reference/>
        protected override void ResetDirty() {
            // Call base implementation
            base.ResetDirty();
            PropertyManagerContainers.ResetDirty(ref m_propertyManager);
        }   // ResetDirty

        /// <reference/>
        protected override void MakeSetDirty() {
            // Call base implementation
            base.MakeSetDirty();
            PropertyManagerContainers.MakeSetDirty(ref m_propertyManager);
        }   // MakeSetDirty
		#endregion IPropertyManagerContainer

        #region IPersistable Members

        /// <reference/>
        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer) {
            // Call base implementation
            base.Save(writer);
            m_propertyManager.Save(writer);
            if (m_propertyManager.ShouldSerialize(writer, StringDataFieldPropertyIndexes.AggregationMethodIndex))
                writer.WriteObject("AggregationMethod", m_aggregationMethod, null);
            if (m_propertyManager.ShouldSerialize(writer, StringDataFieldPropertyIndexes.GroupMembershipIndex))
                writer.WriteObject("GroupMembership", m_groupMembership, null);
        }   // Save

        /// <reference/>
        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader) {
            bool nonBrowse;
            bool wasSet;

            // Call base implementation
            base.Load(reader);
            m_propertyManager.Load(reader);
            nonBrowse = ((reader.Style & PersistableStyle.KeepOldValues) == 0);

            wasSet = false;
            if (m_propertyManager.ShouldSerialize(reader, StringDataFieldPropertyIndexes.AggregationMethodIndex)) {
                DataField.IAggregationMethod<string> tmpAggregationMethod = (DataField.IAggregationMethod<string>)reader.ReadObject("AggregationMethod", m_aggregationMethod, null, out wasSet);
                if (wasSet)
                    m_aggregationMethod = m_propertyManager.Set<DataField.IAggregationMethod<string>>(tmpAggregationMethod, StringDataFieldPropertyIndexes.AggregationMethodIndex);
            }
            if (nonBrowse && !wasSet)
                ResetAggregationMethod();

            wasSet = false;
            if (m_propertyManager.ShouldSerialize(reader, StringDataFieldPropertyIndexes.GroupMembershipIndex)) {
                DataField.IGroupMembership<string> tmpGroupMembership = (DataField.IGroupMembership<string>)reader.ReadObject("GroupMembership", m_groupMembership, null, out wasSet);
                if (wasSet)
                    m_groupMembership = m_propertyManager.Set<DataField.IGroupMembership<string>>(tmpGroupMembership, StringDataFieldPropertyIndexes.GroupMembershipIndex);
            }
            if (nonBrowse && !wasSet)
                ResetGroupMembership();

			// Runs last, once m_groupMembership holds its final loaded or reset value.
			InitSerializationMembers(reader);
        }   // Load

        #endregion IPersistable Members

        private bool ShouldSerializeAggregationMethod() {
            return m_propertyManager.IsSet(StringDataFieldPropertyIndexes.AggregationMethodIndex);
        }   // ShouldSerializeAggregationMethod

        /// <summary>Resets the aggregation method to its default value.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetAggregationMethod() {
            m_aggregationMethod = m_propertyManager.Reset<DataField.IAggregationMethod<string>>(StringDataFieldPropertyIndexes.AggregationMethodIndex, null);
        }   // ResetAggregationMethod

        private bool ShouldSerializeGroupMembership() {
            return m_propertyManager.IsSet(StringDataFieldPropertyIndexes.GroupMembershipIndex);
        }   // ShouldSerializeGroupMembership

        /// <summary>Resets the group membership to its default value.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetGroupMembership() {
            m_groupMembership = m_propertyManager.Reset<DataField.IGroupMembership<string>>(StringDataFieldPropertyIndexes.GroupMembershipIndex, null);
        }   // ResetGroupMembership

        DataField.IAggregationMethod<string> m_aggregationMethod;

        /// <summary>
        /// Lazily defaults to Min. The default is stored in the field but not marked as set, so it
        /// is not serialised.
        /// </summary>
        DataField.IAggregationMethod<string> getCheckedAggregationMethod {
            get {
                if (m_aggregationMethod == null)
                    m_aggregationMethod = StringDataField.AggregationMethods.Min;

                // Here m_aggregationMethod is guaranteed to be not null 
                return m_aggregationMethod;
            }
        }

        /// <summary>
        /// <para>Gets or sets provider of aggregation method.</para>
        /// <para>When none is set, the Min aggregation method is used.</para>
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public override DataField.IAggregationMethod AggregationMethod {
            get { return getCheckedAggregationMethod; }
            set {
                int i;
                // The property manager records the value as set, and the result is also kept in
                // m_aggregationMethod. A value that is not an IAggregationMethod<string> throws
                // InvalidCastException.
                DataField.IAggregationMethod<string> v = m_aggregationMethod = m_propertyManager.Set<DataField.IAggregationMethod<string>>((DataField.IAggregationMethod<string>)value, StringDataFieldPropertyIndexes.AggregationMethodIndex);

                // Methods are matched by DisplayName. A method with the same name replaces the
                // list entry in place, keeping its position. Otherwise the method is appended.
                for (i = 0; i < AggregationMethodList.Count; i++) {
                    if (v.DisplayName == AggregationMethodList[i].DisplayName) {
                        AggregationMethodList.RemoveAt(i);
                        AggregationMethodList.Insert(i, v);
                        InvalidateData();
                        return;
                    }
                }
                AggregationMethodList.Add(v);
                InvalidateData();
                return;
            }   // set
        }   // AggregationMethod

        private static class StringDataFieldPropertyIndexes {
            public const int AggregationMethodIndex = 0;
            public const int GroupMembershipIndex = 1;
        }   // StringDataFieldPropertyIndexes

        /// <summary>
        /// Gets the default aggregation method list for the <see cref="StringDataField"/>.
        /// </summary>
        protected override DataField.IAggregationMethod[] DefaultAggregationMethodList {
            get {
                return new DataField.IAggregationMethod[] {
					StringDataField.AggregationMethods.First,
					StringDataField.AggregationMethods.Last,
					StringDataField.AggregationMethods.Min,
					StringDataField.AggregationMethods.Max
				};
            }   // get
        }   // DefaultAggregationMethodList

        DataField.IGroupMembership<string> m_groupMembership;

        /// <summary>
        /// Lazily defaults to equal-value grouping and initialises it with this field. A grouping
        /// used before that initialisation would have no conversion function or owning field.
        /// </summary>
        DataField.IGroupMembership<string> getCheckedGroupMembership {
            get {
                if (m_groupMembership == null) {
                    m_groupMembership = StringDataField.GroupMemberships.EqualValue;
					m_groupMembership.Initialize(delegate(object value) { return ClrValueToString(value); }, this);
                }

                // Here m_groupMembership is guaranteed to be not null 
                return m_groupMembership;
            }   // getCheckedGroupMembership
        }   // getCheckedGroupMembership

        /// <summary>
        /// <para>Gets or sets provider of groups memberships.</para>
        /// <para>When none is set, the equal value grouping is used.</para>
        /// <para>Can be used when user defines new groups.</para>
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public override DataField.IGroupMembership GroupMembership {
            get { return getCheckedGroupMembership; }
            set {
                // A value that is not an IGroupMembership<string> throws InvalidCastException.
                // Each assigned grouping is initialised with this field and its string conversion
                // before use.
                DataField.IGroupMembership<string> v = m_groupMembership = m_propertyManager.Set<DataField.IGroupMembership<string>>((DataField.IGroupMembership<string>)value, StringDataFieldPropertyIndexes.GroupMembershipIndex);
				v.Initialize(delegate(object _value) { return ClrValueToString(_value); }, this);

				// Groupings are matched by Name, and a same-named entry is replaced in place. Both
				// paths invalidate data, as the AggregationMethod setter does.
				for (int i = 0; i < GroupMembershipList.Count; i++) {
                    if (v.Name == GroupMembershipList[i].Name) {
                        GroupMembershipList.RemoveAt(i);
                        GroupMembershipList.Insert(i, v);
                        InvalidateData();
                        return;
                    }
                }

                GroupMembershipList.Add(v);
                InvalidateData();
                return;
            }   // set
        }   // GroupMembership

        /// <summary>
        /// Gets the default group membership list for the <see cref="StringDataField"/>.
        /// </summary>
        protected override DataField.IGroupMembership[] DefaultGroupMembershipList {
            get {
                return new DataField.IGroupMembership[] {
					StringDataField.GroupMemberships.Constant,
					StringDataField.GroupMemberships.EqualValue,
					StringDataField.GroupMemberships.Interval,
					StringDataField.GroupMemberships.ListOfValues
				};
            }   // get
        }   // DefaultGroupMembershipList

        /// <reference/>
        protected internal override object AggregateGroup(SysaVo.WinForms.Data.Internal.IDataGroup group) {
            return Aggregate<string>(group, getCheckedAggregationMethod, ClrValueToString);
        }   // DataField :: AggregateGroup
    }   // StringDataField
}   // namespace SysaVo.WinForms.Data
