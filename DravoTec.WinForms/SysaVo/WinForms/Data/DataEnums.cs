using System;

namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Specify the sort direction
    /// </summary>
    public enum SortDirection
    {
        Ascending,
        Descending
    }

    /// <summary>
    /// Cube data nodes enpoints
    /// </summary>
    public enum EndPoint
    {
        Right,
        Left
    }

    /// <summary>
    /// Sets whether interval boundaries start from a fixed origin or from the first record.
    /// </summary>
    public enum IntervalOriginMode
    {
        Fixed,
        FirstRecord
    }

    /// <summary>
    /// Specify ho null is represented by the mathmatic expression
    /// </summary>
    public enum NullUsage
    {
        /// <summary>
        /// Null value is ignored during expression evaluation, i.e. assumed the default value.
        /// </summary>
        Ignore = 0,
        /// <summary>
        /// Null is assumed to have the same value as left opperand was, i.e.
        ///a * null = null
        ///a + null = a, (assuming null as 0)
        /// </summary>
        AssumeValue,
        /// <summary>
        /// The name callers use for <see cref="AssumeValue"/>: a missing value reads as the field's NullValue.
        /// </summary>
        UseNullValue = AssumeValue
    }

    /// <summary>
    /// Values are single bits, so they can be combined, e.g. First | Third == 5.
    /// </summary>
    [Flags]
    internal enum ItemFlags
    {
        First = 1,
        Second = 2,
        Third = 4,
        Fourth = 8
    }
}
