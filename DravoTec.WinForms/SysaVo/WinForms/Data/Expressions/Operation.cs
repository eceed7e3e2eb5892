/*
 * Defines numeric expression nodes that are evaluated against a data row: comparisons that yield
 * bool, arithmetic and rounding that yield double, and null tests, plus a small wrapper that shows
 * a preset date by name. Each node gets its operands from its BinaryOperation or UnaryOperation
 * base. GetTypedValue passes the same dataRow to each operand and joins the results with a C#
 * operator or a Math method. C# evaluates the left operand before the right one. Every node also
 * reports its OperationID, a constant taken from OperationBase.
 */
using System;
using System.Data;
using System.Text;

namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Wraps a PresetVariableDateTimes value so that its ToString gives a localized label instead
    /// of the enum member name.
    /// </summary>
    internal class PresetDateDisplay
    {
        private PresetVariableDateTimes preset;

        public PresetVariableDateTimes Preset
        {
            get
            {
                return this.preset;
            }
            set
            {
                this.preset = value;
            }
        }

        /// <summary>
        /// Factory that sets Preset on a new instance, so callers need no object initializer.
        /// </summary>
        public static PresetDateDisplay Create(PresetVariableDateTimes preset)
        {
            PresetDateDisplay display = new PresetDateDisplay();
            display.Preset = preset;
            return display;
        }

        /// <summary>
        /// Uses the enum member's name as the resource key, looked up in Resources.Culture.
        /// ResourceManager.GetString returns null when no resource has that key.
        /// </summary>
        public override string ToString()
        {
            return Resources.ResourceManager.GetString(this.Preset.ToString(), Resources.Culture);
        }
    }

    /// <summary>
    /// Tests whether two double operands are equal.
    /// </summary>
    public sealed class NumericEqual : BinaryOperation<Boolean, double>
    {
        public NumericEqual()
            : base()
        {
        }

        /// <summary>
        /// Overload that compares one numeric field with a constant, for the common "field op
        /// value" filter. Only the comparison classes have this form; the arithmetic classes take
        /// two operands.
        /// </summary>
        public NumericEqual(NumericDataField field, double value)
            : base(field, value)
        {
        }

        public NumericEqual(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.Equal;
            }
        }

        /// <summary>
        /// Uses exact double equality. Values that differ only in their last bits count as unequal,
        /// and NaN never equals anything, itself included.
        /// </summary>
        public override bool GetTypedValue(object dataRow)
        {
            return this.LeftHandOperand.GetTypedValue(dataRow) == this.RightHandOperand.GetTypedValue(dataRow);
        }
    }

    public sealed class NumericNotEqual : BinaryOperation<Boolean, double>
    {
        public NumericNotEqual()
            : base()
        {
        }

        public NumericNotEqual(NumericDataField field, double value)
            : base(field, value)
        {
        }

        public NumericNotEqual(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.NotEqual;
            }
        }

        /// <summary>
        /// Negates ==, so this is true whenever either side is NaN.
        /// </summary>
        public override bool GetTypedValue(object dataRow)
        {
            return !(this.LeftHandOperand.GetTypedValue(dataRow) == this.RightHandOperand.GetTypedValue(dataRow));
        }
    }

    /// <summary>
    /// Like the other ordered comparisons, this gives false if either operand is NaN.
    /// </summary>
    public sealed class NumericGreaterThan : BinaryOperation<Boolean, double>
    {
        public NumericGreaterThan()
            : base()
        {
        }

        public NumericGreaterThan(NumericDataField field, double value)
            : base(field, value)
        {
        }

        public NumericGreaterThan(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.GreaterThan;
            }
        }

        public override bool GetTypedValue(object dataRow)
        {
            return this.LeftHandOperand.GetTypedValue(dataRow) > this.RightHandOperand.GetTypedValue(dataRow);
        }
    }

    public sealed class NumericLessThan : BinaryOperation<Boolean, double>
    {
        public NumericLessThan()
            : base()
        {
        }

        public NumericLessThan(NumericDataField field, double value)
            : base(field, value)
        {
        }

        public NumericLessThan(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.LessThan;
            }
        }

        public override bool GetTypedValue(object dataRow)
        {
            return this.LeftHandOperand.GetTypedValue(dataRow) < this.RightHandOperand.GetTypedValue(dataRow);
        }
    }

    public sealed class NumericGreaterThanEqual : BinaryOperation<Boolean, double>
    {
        public NumericGreaterThanEqual()
            : base()
        {
        }

        public NumericGreaterThanEqual(NumericDataField field, double value)
            : base(field, value)
        {
        }

        public NumericGreaterThanEqual(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.GreaterThanEqual;
            }
        }

        /// <summary>
        /// Because every comparison with NaN is false, this is not always the opposite of
        /// NumericLessThan. With NaN on either side both return false.
        /// </summary>
        public override bool GetTypedValue(object dataRow)
        {
            return this.LeftHandOperand.GetTypedValue(dataRow) >= this.RightHandOperand.GetTypedValue(dataRow);
        }
    }

    public sealed class NumericLessThanEqual : BinaryOperation<Boolean, double>
    {
        public NumericLessThanEqual()
            : base()
        {
        }

        public NumericLessThanEqual(NumericDataField field, double value)
            : base(field, value)
        {
        }

        public NumericLessThanEqual(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.LessThanEqual;
            }
        }

        public override bool GetTypedValue(object dataRow)
        {
            return this.LeftHandOperand.GetTypedValue(dataRow) <= this.RightHandOperand.GetTypedValue(dataRow);
        }
    }


    /// <summary>
    /// Plain double addition, so it never throws: a result past double.MaxValue becomes infinity.
    /// </summary>
    public sealed class Addition : BinaryOperation<double, double>
    {
        public Addition()
            : base()
        {
        }

        public Addition(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.Addition;
            }
        }

        public override double GetTypedValue(object dataRow)
        {
            return this.LeftHandOperand.GetTypedValue(dataRow) + this.RightHandOperand.GetTypedValue(dataRow);
        }
    }

    public sealed class Division : BinaryOperation<double, double>
    {
        public Division()
            : base()
        {
        }

        public Division(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.Division;
            }
        }

        /// <summary>
        /// Left divided by right in double arithmetic, which does not throw on zero. For example
        /// 1/0 gives positive infinity and 0/0 gives NaN, and the NaN then makes every comparison
        /// above false.
        /// </summary>
        public override double GetTypedValue(object dataRow)
        {
            return this.LeftHandOperand.GetTypedValue(dataRow) / this.RightHandOperand.GetTypedValue(dataRow);
        }
    }

    public sealed class Subtraction : BinaryOperation<double, double>
    {
        public Subtraction()
            : base()
        {
        }

        public Subtraction(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.Subtraction;
            }
        }

        /// <summary>
        /// Order matters here: the result is left minus right.
        /// </summary>
        public override double GetTypedValue(object dataRow)
        {
            return this.LeftHandOperand.GetTypedValue(dataRow) - this.RightHandOperand.GetTypedValue(dataRow);
        }
    }

    public sealed class Multiplication : BinaryOperation<double, double>
    {
        public Multiplication()
            : base()
        {
        }

        public Multiplication(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.Multiplication;
            }
        }

        public override double GetTypedValue(object dataRow)
        {
            return this.LeftHandOperand.GetTypedValue(dataRow) * this.RightHandOperand.GetTypedValue(dataRow);
        }
    }

    public sealed class NumericIsNull : UnaryOperation<bool, double>
    {
        public NumericIsNull()
            : base()
        {
        }

        public NumericIsNull(NumericDataField field)
            : base(field)
        {
        }

        public NumericIsNull(IOperand<double> operand)
            : base(operand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.IsNull;
            }
        }

        /// <summary>
        /// Calls the untyped GetValue, not GetTypedValue, because a double result can never equal
        /// null. The test applies to the object that GetValue returns for this row.
        /// </summary>
        public override bool GetTypedValue(object dataRow)
        {
            return this.Operand.GetValue(dataRow) == null;
        }
    }

    public sealed class NumericIsNotNull : UnaryOperation<bool, double>
    {
        public NumericIsNotNull()
            : base()
        {
        }

        public NumericIsNotNull(NumericDataField field)
            : base(field)
        {
        }

        public NumericIsNotNull(IOperand<double> operand)
            : base(operand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.IsNotNull;
            }
        }

        /// <summary>
        /// Same check as NumericIsNull, negated.
        /// </summary>
        public override bool GetTypedValue(object dataRow)
        {
            return !(this.Operand.GetValue(dataRow) == null);
        }
    }

    public sealed class Floor : UnaryOperation<double, double>
    {
        public Floor()
            : base()
        {
        }

        public Floor(IOperand<double> operand)
            : base(operand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.Floor;
            }
        }

        /// <summary>
        /// Rounds toward negative infinity: 2.7 gives 2 and -1.5 gives -2.
        /// </summary>
        public override double GetTypedValue(object dataRow)
        {
            return Math.Floor(this.Operand.GetTypedValue(dataRow));
        }
    }

    public sealed class Ceiling : UnaryOperation<double, double>
    {
        public Ceiling()
            : base()
        {
        }

        public Ceiling(IOperand<double> operand)
            : base(operand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.Ceiling;
            }
        }

        /// <summary>
        /// Rounds toward positive infinity: 2.1 gives 3 and -1.5 gives -1.
        /// </summary>
        public override double GetTypedValue(object dataRow)
        {
            return Math.Ceiling(this.Operand.GetTypedValue(dataRow));
        }
    }

    /// <summary>
    /// The left operand is the value and the right operand is the number of decimal places.
    /// </summary>
    public sealed class Round : BinaryOperation<double, double>
    {
        public Round()
            : base()
        {
        }

        public Round(IOperand<double> leftHandOperand, IOperand<double> rightHandOperand)
            : base(leftHandOperand, rightHandOperand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.Round;
            }
        }

        /// <summary>
        /// The digits operand is cast to int, which drops its fraction toward zero, so 0.9 becomes
        /// 0. Math.Round(double, int) rounds midpoints to the even neighbour. For example left 2.5
        /// and right 0.9 give Math.Round(2.5, 0) = 2. It throws ArgumentOutOfRangeException when
        /// the digits fall outside 0 to 15.
        /// </summary>
        public override double GetTypedValue(object dataRow)
        {
            return Math.Round(this.LeftHandOperand.GetTypedValue(dataRow), (int)this.RightHandOperand.GetTypedValue(dataRow));
        }
    }

    public sealed class Abs : UnaryOperation<double, double>
    {
        public Abs()
            : base()
        {
        }

        public Abs(IOperand<double> operand)
            : base(operand)
        {
        }

        protected override String OperationID
        {
            get
            {
                return OperationBase.Abs;
            }
        }

        /// <summary>
        /// Math.Abs on a double does not throw. Negative infinity gives positive infinity, and NaN
        /// stays NaN.
        /// </summary>
        public override double GetTypedValue(object dataRow)
        {
            return Math.Abs(this.Operand.GetTypedValue(dataRow));
        }
    }
}
