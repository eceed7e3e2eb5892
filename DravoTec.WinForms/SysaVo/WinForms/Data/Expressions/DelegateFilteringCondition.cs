using System;
namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Represents a filtering condition in the form of .NET delegate.
    /// </summary>
    public class DelegateFilteringCondition : IFilteringCondition
    {
        /// <summary>
        /// Represents a method that enables filtering.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        /// <param name="dataFields">The data fields.</param>
        /// <returns>True if the row should be included in a view; otherwise false.</returns>
        public delegate bool FilteringDelegate(object dataRow, DataFieldCollection dataFields);
        /// <summary>
        /// Evaluate invokes this directly, so it must be non-null before the condition is used for
        /// filtering.
        /// </summary>
        private FilteringDelegate filteringDelegate;
        /// <summary>
        /// Gets or sets the delegate that performs filtering.
        /// </summary>
        public FilteringDelegate Delegate
        {
            get { return filteringDelegate; }
            set { filteringDelegate = value; }
        }
        bool IFilteringCondition.Evaluate(object dataRow, DataFieldCollection dataFields)
        {
            // A null delegate raises NullReferenceException here, and any exception thrown by the
            // callback reaches the caller unchanged.
            return Delegate.Invoke(dataRow, dataFields);
        }
        /// <summary>
        /// Private so that every instance is created through the constructor that takes a delegate.
        /// </summary>
        private DelegateFilteringCondition()
        {

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateFilteringCondition"/> class.
        /// </summary>
        /// <param name="del">The delegate object for the new instance.</param>
        public DelegateFilteringCondition(FilteringDelegate del)
        {
            Delegate = del;
        }
    }
}
