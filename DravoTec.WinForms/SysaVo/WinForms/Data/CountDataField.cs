/*
 * Counts rows as a numeric field. The constructor assigns null descriptors, and the setter swaps
 * that null for one descriptor that always returns 1. Aggregation then returns the group's item
 * count directly. The aggregation method is fixed to Sum, and the field is neither groupable nor
 * pivotable.
 */
using System;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
	public sealed class CountDataField : NumericDataField
	{
		public class ConstantPropertyDescriptor : TypedPropertyDescriptor
		{
			private object constantValue;

			public ConstantPropertyDescriptor(string name, Type type, object value)
				: base(name, type)
			{
				constantValue = value;
			}

			public override object GetValue(object component)
			{
				return constantValue;
			}
		}

		public CountDataField()
		{
			Type = typeof(int);
			// Must follow the Type assignment, because the setter builds the constant descriptor
			// from Type.
			PropertyDescriptors = null;
			DisplayName = Resources.CountDisplayName;
		}

		public override DataField.IAggregationMethod AggregationMethod
		{
			get
			{
				return NumericDataField.AggregationMethods.Sum;
			}
			set
			{
				// Any assignment throws, even assigning Sum.
				throw new ArgumentException("CountDataField is always SUM");
			}
		}

		protected override DataField.IAggregationMethod[] DefaultAggregationMethodList
		{
			get
			{
				return new DataField.IAggregationMethod[0];
			}
		}

		protected override bool IsGroupableType
		{
			get
			{
				return false;
			}
		}

		protected override bool IsPivotableType
		{
			get
			{
				return false;
			}
		}

		protected internal override object AggregateGroup(SysaVo.WinForms.Data.Internal.IDataGroup group)
		{
			System.ComponentModel.PropertyDescriptor descriptor = PropertyDescriptors[0];
			if ((descriptor is ConstantPropertyDescriptor)
				|| (descriptor is AnalysisDataTransformer.IndexedPropertyDescriptor))
			{
				// A group of 5 rows yields 5, matching a sum of five constant 1 values; other
				// descriptors use the base aggregation.
				return group.Count;
			}
			return base.AggregateGroup(group);
		}

		protected internal override System.ComponentModel.PropertyDescriptor[] PropertyDescriptors
		{
			get
			{
				return base.PropertyDescriptors;
			}
			set
			{
				if (value != null)
				{
					base.PropertyDescriptors = value;
					return;
				}
				System.ComponentModel.PropertyDescriptor[] array = new System.ComponentModel.PropertyDescriptor[1];
				// Each row reads as 1, so summing gives the row count.
				array[0] = new ConstantPropertyDescriptor("_Count", Type, 1);
				base.PropertyDescriptors = array;
			}
		}
	}
}
