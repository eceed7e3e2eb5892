// ReSharper disable once CheckNamespace
namespace IndoorLocator.Properties
{
    /// <summary>
    /// Defines the kind of condition that is checked by an assertion method.
    /// </summary>
    public enum AssertionConditionType
    {
        /// <summary>
        /// Marked parameter is expected to be true.
        /// </summary>
        IS_TRUE = 0,
        /// <summary>
        /// Marked parameter is expected to be false.
        /// </summary>
        IS_FALSE,
        /// <summary>
        /// Marked parameter is expected to be null.
        /// </summary>
        IS_NULL,
        /// <summary>
        /// Marked parameter is expected to be not null.
        /// </summary>
        IS_NOT_NULL,
    }
}
