/*
 * Provides two generic aggregation methods that a caller feeds item by item together with the
 * running result: First keeps the value passed at index zero, and Last keeps the value passed when
 * the last flag is set. Neither method creates a converter.
 */
using SysaVo.WinForms.Data.Internal;
using System;

namespace SysaVo.WinForms.Data
{
	partial class DataField
	{
		protected class FirstAggregationMethod<T0> : IAggregationMethod<T0>, IAggregationMethod
		{
			string IAggregationMethod.DisplayName => Resources.FirstAggregationMethodName;

			string IAggregationMethod.Key => "First";

			public NumericConverter CreateConverter(Type type)
			{
				return null;
			}

			public T0 Aggregate(T0 current, T0 lastResult, int index, bool last)
			{
				// Any index other than zero passes the earlier result through unchanged, so the
				// result fixed at index zero survives every later call.
				if (index != 0)
				{
					return lastResult;
				}
				return current;
			}
		}

		protected class LastAggregationMethod<T0> : IAggregationMethod<T0>, IAggregationMethod
		{
			string IAggregationMethod.DisplayName => Resources.LastAggregationMethodName;

			string IAggregationMethod.Key => "Last";

			public NumericConverter CreateConverter(Type type)
			{
				return null;
			}

			public T0 Aggregate(T0 current, T0 lastResult, int index, bool last)
			{
				if (!last)
				{
					return lastResult;
				}
				return current;
			}
		}
	}
}
