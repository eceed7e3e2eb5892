/*
 * Restores a DataField's saved settings from a persist reader, one property at a time in a fixed
 * order of indexes 0 through 21, and then reads its null value. For each property,
 * propertyManager.ShouldSerialize decides whether the reader is consulted. A successful read
 * stores the value, mostly through propertyManager.Set with the same index. When the reader's
 * style leaves bit 1 clear, a property that was not read is reset to its default instead.
 * ShouldSerializeDataPath and ResetDataPath work on index 1, which the loader stores in the
 * caption field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data
{
	public abstract partial class DataField
	{
		/// <summary>
		/// propertyManager.Load receives the reader before any ShouldSerialize query below is made.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			propertyManager.Load(reader);
			// Example: Style 2 gives 2 & 1 = 0, so resetMissing is true and unread properties are
			// reset; Style 3 gives 1, so unread properties keep their current values.
			bool resetMissing = ((int)reader.Style & 1) == 0;
			bool loaded = false;

			if (propertyManager.ShouldSerialize(reader, 0))
			{
				// Type is written straight to dataType without propertyManager.Set, and its reset
				// is a plain null rather than a Reset method.
				System.Type typeValue = null;
				loaded = reader.Read("Type", ref typeValue);
				if (loaded)
					dataType = typeValue;
			}
			if (resetMissing && !loaded)
				dataType = null;

			// loaded is cleared before every block. When ShouldSerialize returns false the read is
			// skipped, and a stale true left from the previous property would suppress that
			// property's reset.
			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				string dataPathValue = null;
				// DataPath is stored in the caption field under index 1, the same field and index
				// that ResetDataPath clears.
				loaded = reader.Read("DataPath", ref dataPathValue);
				if (loaded)
					caption = propertyManager.Set<string>(dataPathValue, 1);
			}
			if (resetMissing && !loaded)
				ResetDataPath();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 2))
			{
				bool visibleValue = false;
				loaded = reader.Read("Visible", ref visibleValue);
				if (loaded)
					visibleFlag = propertyManager.Set<bool>(visibleValue, 2);
			}
			if (resetMissing && !loaded)
				ResetVisible();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 3))
			{
				string displayNameValue = null;
				loaded = reader.Read("DisplayName", ref displayNameValue);
				if (loaded)
					displayLabel = propertyManager.Set<string>(displayNameValue, 3);
			}
			if (resetMissing && !loaded)
				ResetDisplayName();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 4))
			{
				// The current parentField is passed to ReadObject, and success comes back through
				// loaded rather than a return value.
				DataField parentValue = (DataField) reader.ReadObject("ParentField", parentField, null, out loaded);
				if (loaded)
					parentField = propertyManager.Set<DataField>(parentValue, 4);
			}
			// A missing parent is reset inline through propertyManager.Reset with a null default,
			// not through a Reset method.
			if (resetMissing && !loaded)
				parentField = propertyManager.Reset<DataField>(4, null);

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 5))
			{
				SortDirection sortDirectionValue = (SortDirection) reader.ReadEnum("SortDirection", typeof(SortDirection), out loaded);
				if (loaded)
					sortDirection = propertyManager.Set<SortDirection>(sortDirectionValue, 5);
			}
			if (resetMissing && !loaded)
				ResetSortDirection();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 6))
			{
				// sortingExpression bypasses propertyManager.Set on load and is set to null
				// directly on reset, unlike most other properties here.
				IDataFieldSortingExpression sortingExpressionValue = (IDataFieldSortingExpression) reader.ReadObject("SortingExpression", sortingExpression, null, out loaded);
				if (loaded)
					sortingExpression = sortingExpressionValue;
			}
			if (resetMissing && !loaded)
				sortingExpression = null;

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 7))
			{
				bool isMeasureValue = false;
				loaded = reader.Read("IsMeasure", ref isMeasureValue);
				if (loaded)
					isMeasure = propertyManager.Set<bool>(isMeasureValue, 7);
			}
			if (resetMissing && !loaded)
				ResetIsMeasure();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 8))
			{
				// ReadEnum returns an object that is cast to NullUsage, and the out flag tells
				// whether the value was present.
				NullUsage nullUsageValue = (NullUsage) reader.ReadEnum("NullUsage", typeof(NullUsage), out loaded);
				if (loaded)
					nullUsage = propertyManager.Set<NullUsage>(nullUsageValue, 8);
			}
			if (resetMissing && !loaded)
				ResetNullUsage();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 9))
			{
				bool canFilterByValue = false;
				loaded = reader.Read("CanFilterBy", ref canFilterByValue);
				if (loaded)
					canFilterBy = propertyManager.Set<bool>(canFilterByValue, 9);
			}
			if (resetMissing && !loaded)
				ResetCanFilterBy();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 10))
			{
				bool canGroupByValue = false;
				loaded = reader.Read("CanGroupBy", ref canGroupByValue);
				if (loaded)
					canGroupBy = propertyManager.Set<bool>(canGroupByValue, 10);
			}
			if (resetMissing && !loaded)
				ResetCanGroupBy();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 11))
			{
				bool canSortByValue = false;
				loaded = reader.Read("CanSortBy", ref canSortByValue);
				if (loaded)
					canSortBy = propertyManager.Set<bool>(canSortByValue, 11);
			}
			if (resetMissing && !loaded)
				ResetCanSortBy();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 12))
			{
				bool readOnlyValue = false;
				loaded = reader.Read("ReadOnly", ref readOnlyValue);
				if (loaded)
					readOnlyFlag = propertyManager.Set<bool>(readOnlyValue, 12);
			}
			if (resetMissing && !loaded)
				ResetReadOnly();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 13))
			{
				bool isKeyValue = false;
				loaded = reader.Read("IsKey", ref isKeyValue);
				if (loaded)
					isKey = propertyManager.Set<bool>(isKeyValue, 13);
			}
			if (resetMissing && !loaded)
				ResetIsKey();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 14))
			{
				CultureInfo cultureValue = null;
				loaded = reader.Read("Culture", ref cultureValue);
				if (loaded)
					culture = propertyManager.Set<CultureInfo>(cultureValue, 14);
			}
			if (resetMissing && !loaded)
				ResetCulture();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 15))
			{
				string idText = null;
				loaded = reader.Read("ID", ref idText);
				if (loaded)
					idValue = propertyManager.Set<string>(idText, 15);
			}
			if (resetMissing && !loaded)
				ResetID();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 16))
			{
				// ReadCollection is given the current list and the List<IAggregationMethod> type.
				// Its result replaces aggregationMethods outright without passing through
				// propertyManager.Set.
				List<IAggregationMethod> aggregationMethodsValue = (List<IAggregationMethod>) reader.ReadCollection("AggregationMethodList", (ICollection) aggregationMethods, typeof(List<IAggregationMethod>), null, out loaded);
				if (loaded)
					aggregationMethods = aggregationMethodsValue;
			}
			if (resetMissing && !loaded)
				ResetAggregationMethodList();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 17))
			{
				// The GroupMembershipList entry is kept in conditionEditorCache under index 17,
				// and the existing cache is handed to ReadCollection.
				GroupMembershipCollection groupMembershipValue = (GroupMembershipCollection) reader.ReadCollection("GroupMembershipList", (ICollection) conditionEditorCache, typeof(GroupMembershipCollection), null, out loaded);
				if (loaded)
					conditionEditorCache = propertyManager.Set<GroupMembershipCollection>(groupMembershipValue, 17);
			}
			if (resetMissing && !loaded)
				ResetGroupMembershipList();

			loaded = false;
			// Index 18 delegates to ReadDynamicProperties and has no reset branch, so resetMissing
			// has no effect on it.
			if (propertyManager.ShouldSerialize(reader, 18))
				ReadDynamicProperties(reader);

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 19))
			{
				string formatValue = null;
				loaded = reader.Read("Format", ref formatValue);
				if (loaded)
					format = propertyManager.Set<string>(formatValue, 19);
			}
			if (resetMissing && !loaded)
				ResetFormat();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 20))
			{
				bool canPivotByValue = false;
				loaded = reader.Read("CanPivotBy", ref canPivotByValue);
				if (loaded)
					canPivotBy = propertyManager.Set<bool>(canPivotByValue, 20);
			}
			if (resetMissing && !loaded)
				ResetCanPivotBy();

			loaded = false;
			if (propertyManager.ShouldSerialize(reader, 21))
			{
				int descriptorCount = 0;
				// The count is applied through the PropertyDescriptorCountInternal property rather
				// than a field, and it is reset to 0 when missing.
				loaded = reader.Read("PropertyDescriptorCountInternal", ref descriptorCount);
				if (loaded)
					PropertyDescriptorCountInternal = descriptorCount;
			}
			if (resetMissing && !loaded)
				PropertyDescriptorCountInternal = 0;

			// ReadNullValue runs on every call, after all indexed properties, outside the
			// ShouldSerialize checks.
			ReadNullValue(reader);
		}

		/// <summary>
		/// Reports whether propertyManager holds index 1 as set, which happens after a DataPath
		/// value is loaded.
		/// </summary>
		private	bool ShouldSerializeDataPath()
		{
			return propertyManager.IsSet(1);
		}
		/// <summary>
		/// Returns caption to the value propertyManager.Reset gives for index 1 with a null
		/// default, which is the same step Load takes when DataPath is missing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public			void ResetDataPath() 
		{
			caption = propertyManager.Reset<string>(1, null);
		}

	}
}
