using System;
using System.Collections.ObjectModel;
using SysaVo.WinForms.Data;

namespace DravoTec.WinForms.Internal
{
	/// <summary>Number of fields per usage in a <see cref="DataFieldMappingCollection"/>.</summary>
	public struct FieldUsageCount
	{
		public int labels;
		public int keyLabels;
		public int yValues;
		public int xValues;
		public int fromValues;
		public int notUsed;
	}

	/// <summary>The fields being read and what each one is used for.</summary>
	public sealed class DataFieldMappingCollection : Collection<DataFieldMapping>
	{
		private FieldUsageCount usageCount;

		/// <summary>Counts of the usages; kept up to date on add and remove, adjusted by providers that change usages.</summary>
		public FieldUsageCount UsageCount
		{
			get { return usageCount; }
			set { usageCount = value; }
		}

		protected override void InsertItem(int index, DataFieldMapping item)
		{
			base.InsertItem(index, item);
			Count(item.Usage, 1);
		}

		protected override void RemoveItem(int index)
		{
			Count(this[index].Usage, -1);
			base.RemoveItem(index);
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			usageCount = new FieldUsageCount();
		}

		private void Count(DataFieldUsage usage, int delta)
		{
			switch (usage)
			{
			case DataFieldUsage.Label: usageCount.labels += delta; break;
			case DataFieldUsage.KeyLabel: usageCount.keyLabels += delta; break;
			case DataFieldUsage.YValue: usageCount.yValues += delta; break;
			case DataFieldUsage.XValue: usageCount.xValues += delta; break;
			case DataFieldUsage.FromValue: usageCount.fromValues += delta; break;
			default: usageCount.notUsed += delta; break;
			}
		}

		/// <summary>
		/// Keeps only the first text field as the labels; the later ones are not used.
		/// </summary>
		internal void AssignFirstLabel()
		{
			bool seen = false;
			foreach (DataFieldMapping mapping in this)
			{
				if (mapping.Usage != DataFieldUsage.Label)
					continue;
				if (seen)
				{
					mapping.Usage = DataFieldUsage.NotUsed;
					usageCount.labels--;
					usageCount.notUsed++;
				}
				seen = true;
			}
		}

		/// <summary>The usage a field gets when none was set: measures are values, dates labels or X values, the rest labels.</summary>
		public static DataFieldUsage FieldUsageFromType(DataField field, DataSourceStyles styles)
		{
			if (field == null)
				return DataFieldUsage.NotUsed;
			if (field is DateTimeDataField)
				return (styles & DataSourceStyles.DatesAsLabels) != 0 ? DataFieldUsage.Label : DataFieldUsage.XValue;
			if (field.IsMeasure || field is NumericDataField)
				return DataFieldUsage.YValue;
			if ((styles & DataSourceStyles.NoLabels) != 0)
				return DataFieldUsage.NotUsed;
			return DataFieldUsage.Label;
		}
	}
}
