/*
 * Five sealed leaf types cover number, string, date-time, boolean and time-span operands. Each has
 * two implicit conversions: one from a plain value of its type and one from the matching data
 * field type. Both conversions create a new leaf and assign the argument to the Value property
 * inherited from LeafOperand. This lets a caller write either a constant or a field wherever that
 * leaf is expected.
 */
namespace SysaVo.WinForms.Data.Expressions {
	/// <summary>
	/// The second generic argument names the data field type that may stand in for a constant value
	/// of the first.
	/// </summary>
	public sealed class NumericLeaf : LeafOperand<double, NumericDataField> {
		public static implicit operator NumericLeaf(double value) {
			NumericLeaf leaf;
			leaf = new NumericLeaf();
			leaf.Value = value;
			return leaf;
		}

		/// <summary>
		/// A field and a constant go into the same Value property, so the leaf carries one or the
		/// other, not both.
		/// </summary>
		public static implicit operator NumericLeaf(NumericDataField field)
		{
			return new NumericLeaf {Value = field};
		}
	}

	public sealed class StringLeaf : LeafOperand<string, StringDataField> {
		public static implicit operator StringLeaf(string value) {
			return new StringLeaf {Value = value};
		}

		public static implicit operator StringLeaf(StringDataField field) {
			StringLeaf leaf;
			leaf = new StringLeaf();
			leaf.Value = field;
			return leaf;
		}
	}

	public sealed class DateTimeLeaf : LeafOperand<System.DateTime, DateTimeDataField> {
		public static implicit operator DateTimeLeaf(System.DateTime value) {
			return new DateTimeLeaf {Value = value};
		}

		public static implicit operator DateTimeLeaf(DateTimeDataField field) {
			DateTimeLeaf leaf;
			leaf = new DateTimeLeaf();
			leaf.Value = field;
			return leaf;
		}
	}

	public sealed class BooleanLeaf : LeafOperand<bool, BooleanDataField> {
		public static implicit operator BooleanLeaf(bool value) {
			return new BooleanLeaf {Value = value};
		}

		public static implicit operator BooleanLeaf(BooleanDataField field) {
			BooleanLeaf leaf;
			leaf = new BooleanLeaf();
			leaf.Value = field;
			return leaf;
		}
	}

	public sealed class TimeSpanLeaf : LeafOperand<System.TimeSpan, TimeSpanDataField> {
		public static implicit operator TimeSpanLeaf(System.TimeSpan value) {
			return new TimeSpanLeaf {Value = value};
		}

		public static implicit operator TimeSpanLeaf(TimeSpanDataField field) {
			TimeSpanLeaf leaf;
			leaf = new TimeSpanLeaf();
			leaf.Value = field;
			return leaf;
		}
	}
}
