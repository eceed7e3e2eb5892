/*
 * Turns a list of variable-width intervals, laid out from an origin value, into group keys and
 * group titles for a data field. Before the grouping expression is built, the interval list is
 * reversed in place for a descending sort and put back for an ascending one. This lets the same
 * list be walked outward from the origin in either direction. The key is a nested tree of numeric
 * conditions. Values on the origin's near side collapse into one boundary group, each interval
 * adds one test, and values past the last interval get the far boundary key. Interval definitions
 * save and restore their settings through a property manager.
 */
using System;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data
{
	partial class DataField
	{
		#region Concrete grouping

		public abstract partial class VariableSizeIntervalGrouping<TValue, TSize> : IntervalGrouping<TValue>, IPropertyManagerContainer
			where TValue : struct, IComparable<TValue>
		{
			/// <summary>
			/// Built from the class's property names, with StateCodes.FourthCode as its only state
			/// code.
			/// </summary>
			private PropertyManager propertyManager = new PropertyManager(VariableSizeIntervalGrouping<TValue, TSize>.PropertyNames, new int[] { StateCodes.FourthCode });

			#region Inherited members

			protected sealed override string GetIntervalTitleDescending(TValue value)
			{
				// oValue holds the upper edge of the current interval and moves down by one
				// interval width on each pass. OpenEndPoint decides which edge of each interval is
				// excluded.
				double oValue = ToNumeric(this.Origin), nValue = ToNumeric(value);

				// Values at or above the origin (Right) or strictly above it (Left) lie outside
				// every interval and share the upper title.
				if ((oValue <= nValue && this.OpenEndPoint == EndPoint.Right) || (oValue < nValue && this.OpenEndPoint == EndPoint.Left))
				{
					return this.UpperGroupTitle;
				}

				if (this.groupIntervals != null)
				{
					foreach (IntervalDefinition<TSize> interval in this.groupIntervals)
					{
						double step = this.GetIntervalSize(interval.Size);

						// Example: Origin 100, sizes 10 then 20, Right. Value 85 misses [90,100),
						// then oValue becomes 90 and 85 falls in [70,90), so the second interval's
						// title is used.
						if ((nValue < oValue && nValue >= oValue - step && this.OpenEndPoint == EndPoint.Right) ||
							(nValue <= oValue && nValue > oValue - step && this.OpenEndPoint == EndPoint.Left))
						{
							// An interval without its own title falls back to the grouping's
							// title.
							return interval.Title ?? this.Title;
						}

						oValue -= step;
					}
				}

				// Reached when the value lies below the last interval or when no intervals are
				// defined.
				return this.LowerGroupTitle;
			}

			#endregion

			#region Protected members

			/// <summary>
			/// Swaps elements from both ends toward the middle, reversing the list in place. The
			/// flag is only updated when a list exists.
			/// </summary>
			protected void ReverseIntevals(bool reversed)
			{
				if(this.groupIntervals != null)
				{
					for(int nFirst = 0, nLast = this.groupIntervals.Count - 1; nFirst < nLast; ++nFirst,--nLast)
					{
						IntervalDefinition<TSize> vTmp = this.groupIntervals[nFirst];
						this.groupIntervals[nFirst] = this.groupIntervals[nLast];
						this.groupIntervals[nLast] = vTmp;
					}

					this.IntervalsReversed = reversed;
				}
			}

			/// <summary>
			/// Reverses only when the stored flag disagrees with the requested direction, so
			/// repeated calls with the same direction leave the order unchanged.
			/// </summary>
			protected virtual void MatchOriginAndIntervalOrderWithSortDirection(SortDirection sortDirection)
			{
				if(sortDirection == SortDirection.Descending)
				{
					if(!this.IntervalsReversed)
					{
						this.ReverseIntevals(true);
					}
				}
				else
				{
					if(this.IntervalsReversed)
					{
						this.ReverseIntevals(false);
					}
				}
			}

			#region Implementation details

			/// <summary>
			/// Root of the key tree. The first test catches values on the origin's near side and
			/// maps them to MinValue (ascending) or MaxValue (descending), then passes the rest to
			/// the interval chain at index 0. With Right the origin itself falls into the first
			/// interval in ascending order; with Left it joins the boundary group.
			/// </summary>
			private IOperand<double> BuildBoundaryExpression(SortDirection sortDirection)
			{
				if(sortDirection == SortDirection.Ascending)
				{
					if(this.OpenEndPoint == EndPoint.Right)
					{
						NumericCondition trueResult = new NumericCondition();
						trueResult.TestCondition = new NumericLessThan(this.FieldOperandNumeric, this.OriginNumericOperand);
						trueResult.TrueExpression = new NumericLeaf{Value = ToNumeric(this.MinValue)};
						trueResult.FalseExpression = this.BuildIntervalExpression(0, this.OriginNumericOperand, sortDirection);
						return trueResult;
					}

					if(this.OpenEndPoint == EndPoint.Left)
					{
						NumericCondition trueResult = new NumericCondition();
						trueResult.TestCondition = new NumericLessThanEqual(this.FieldOperandNumeric, this.OriginNumericOperand);
						trueResult.TrueExpression = new NumericLeaf{Value = ToNumeric(this.MinValue)};
						trueResult.FalseExpression = this.BuildIntervalExpression(0, this.OriginNumericOperand, sortDirection);
						return trueResult;
					}
				}

				if(this.OpenEndPoint == EndPoint.Right)
				{
					NumericCondition trueResult = new NumericCondition();
					trueResult.TestCondition = new NumericGreaterThanEqual(this.FieldOperandNumeric, this.OriginNumericOperand);
					trueResult.TrueExpression = new NumericLeaf{Value = ToNumeric(this.MaxValue)};
					trueResult.FalseExpression = this.BuildIntervalExpression(0, this.OriginNumericOperand, sortDirection);
					return trueResult;
				}
				else
				{
					NumericCondition trueResult = new NumericCondition();
					trueResult.TestCondition = new NumericGreaterThan(this.FieldOperandNumeric, this.OriginNumericOperand);
					trueResult.TrueExpression = new NumericLeaf{Value = ToNumeric(this.MaxValue)};
					trueResult.FalseExpression = this.BuildIntervalExpression(0, this.OriginNumericOperand, sortDirection);
					return trueResult;
				}
			}

			/// <summary>
			/// Recursive: each level tests one interval and nests the next level as its false
			/// branch, so tree depth equals the interval count plus one. The origin operand grows
			/// by one Addition or Subtraction node per level. Example: origin 0, sizes 10 and 20,
			/// ascending, Right. Value 15 fails 15&lt;10, passes 15&lt;30, and gets key 10.
			/// </summary>
			private IOperand<double> BuildIntervalExpression(int interval, IOperand<double> origin, SortDirection sortDirection)
			{
				// Past the last interval, all remaining values take the far boundary key.
				if(interval == this.Intervals.Count)
				{
					if(sortDirection == SortDirection.Ascending)
					{
						return new NumericLeaf{Value = ToNumeric(this.MaxValue)};
					}

					return new NumericLeaf{Value = ToNumeric(this.MinValue)};
				}

				IntervalDefinition<TSize> definition = this.Intervals[interval];

				double step = this.GetIntervalSize(definition.Size);

				if (sortDirection == SortDirection.Ascending)
				{
					if (this.OpenEndPoint == EndPoint.Right)
					{
						NumericCondition trueResult = new NumericCondition();
						// Ascending with Right: the key is the interval's lower edge.
						trueResult.TestCondition = new NumericLessThan(this.FieldOperandNumeric, new Addition(origin, (NumericLeaf)step));
						trueResult.TrueExpression = origin;
						trueResult.FalseExpression = this.BuildIntervalExpression(interval + 1, new Addition(origin, (NumericLeaf)step), sortDirection);
						return trueResult;
					}

					if (this.OpenEndPoint == EndPoint.Left)
					{
						NumericCondition trueResult = new NumericCondition();
						// Ascending with Left: the key is the interval's upper edge.
						trueResult.TestCondition = new NumericLessThanEqual(this.FieldOperandNumeric, new Addition(origin, (NumericLeaf)step));
						trueResult.TrueExpression = new Addition(origin, (NumericLeaf)step);
						trueResult.FalseExpression = this.BuildIntervalExpression(interval + 1, new Addition(origin, (NumericLeaf)step), sortDirection);
						return trueResult;
					}
				}

				if (this.OpenEndPoint == EndPoint.Right)
				{
					NumericCondition trueResult = new NumericCondition();
					// Descending with Right: the key is the interval's lower edge.
					trueResult.TestCondition = new NumericGreaterThanEqual(this.FieldOperandNumeric, new Subtraction(origin, (NumericLeaf)step));
					trueResult.TrueExpression = new Subtraction(origin, (NumericLeaf)step);
					trueResult.FalseExpression = this.BuildIntervalExpression(interval + 1, new Subtraction(origin, (NumericLeaf)step), sortDirection);
					return trueResult;
				}
				else
				{
					NumericCondition trueResult = new NumericCondition();
					// Descending with Left: the key is the interval's upper edge, the current
					// origin.
					trueResult.TestCondition = new NumericGreaterThan(this.FieldOperandNumeric, new Subtraction(origin, (NumericLeaf)step));
					trueResult.TrueExpression = origin;
					trueResult.FalseExpression = this.BuildIntervalExpression(interval + 1, new Subtraction(origin, (NumericLeaf)step), sortDirection);
					return trueResult;
				}
			}

			#endregion

			protected override IGroupingExpression GetGroupExpression(System.Collections.Generic.IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported)
			{
				// Must run first: descending keys subtract widths in list order, so the list has
				// to be in the reversed order before the tree is built.
				this.MatchOriginAndIntervalOrderWithSortDirection(sortDirection);
				NumericCondition outerResult = new NumericCondition{TestCondition = this.FieldIsNull};

				// Null field values get real keys only when the field assumes a configured null
				// value; otherwise they all share a null key.
				if (this.DataField.NullUsage == NullUsage.AssumeValue && this.DataField.NullValue != null)
				{
					outerResult.TrueExpression = this.BuildBoundaryExpression(sortDirection);
				}
				else
				{
					outerResult.TrueExpression = new NumericLeaf{Value = null};
				}

				outerResult.FalseExpression = this.BuildBoundaryExpression(sortDirection);

				// Always reported as supported.
				supported = true;
				return new TreeGroupingExpression{Tree = outerResult};
			}

			#endregion

			#region Operations

			internal abstract double GetIntervalSize(TSize value);

			#endregion

			/// <summary>
			/// Integer codes; only FourthCode is referenced here, when the property manager is
			/// created.
			/// </summary>
			private static class StateCodes
			{
				public const int FirstCode = 0;
				public const int SecondCode = 1;
				public const int ThirdCode = 2;
				public const int FourthCode = 3;
			}
		}

		#endregion

		#region Interval definition

		public partial class IntervalDefinition<T> : IPropertyManagerContainer, IPersistable
		{
			#region Inherited members

			#region IPropertyManagerContainer Members

			/// <summary>
			/// No nested containers are exposed.
			/// </summary>
			private PropertyManager.ContainerCollection GetContainerCollection()
			{
				return null;
			}

			/// <summary>
			/// Writes the manager's state, then reports whether any property is set or dirty.
			/// </summary>
			private void SaveNestedState(System.IO.BinaryWriter writer, int defaultsIndex, int selectedIndex, bool resolveProperties, out bool isAnySet, out bool isAnyDirty)
			{
				this.propertyManager.SaveState(writer, defaultsIndex, selectedIndex);
				isAnySet = this.propertyManager.IsAnySet;
				isAnyDirty = this.propertyManager.IsAnyDirty;
			}

			void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int defaultsIndex, int selectedIndex, bool resolveProperties, out bool isAnySet, out bool isAnyDirty)
			{
				this.SaveNestedState(writer, defaultsIndex, selectedIndex, resolveProperties, out isAnySet, out isAnyDirty);
			}

			private void RestoreNestedState(System.IO.BinaryReader reader, int defaultsIndex, int selectedIndex, bool refreshProperties)
			{
				this.propertyManager.RestoreFromState(reader, defaultsIndex, selectedIndex);
			}

			/// <summary>
			/// The explicit interface members forward to private helpers that act only on this
			/// definition's property manager.
			/// </summary>
			void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int defaultsIndex, int selectedIndex, bool refreshProperties)
			{
				this.RestoreNestedState(reader, defaultsIndex, selectedIndex, refreshProperties);
			}

			/// <summary>
			/// Marks all managed properties as clean.
			/// </summary>
			private void ClearDirtyState()
			{
				this.propertyManager.ResetDirty();
			}

			void IPropertyManagerContainer.ResetDirty()
			{
				this.ClearDirtyState();
			}

			#endregion

			#endregion
		}

		#endregion
	}
}
