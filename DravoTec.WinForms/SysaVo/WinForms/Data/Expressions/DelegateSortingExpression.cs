using System;
namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Represents a sorting expression in the form of .NET delegate.
    /// </summary>
    public class DelegateSortingExpression : ISortingExpression
    {
        /// <summary>
        /// Represents a method that enables sorting.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        /// <param name="dataFields">The data fields.</param>
        /// <returns>Just anything interesting, but you better provide consistent sorting values.</returns>
        public delegate System.IComparable SortingDelegate(object dataRow, DataFieldCollection dataFields);
        /// <summary>
        /// Evaluate invokes this directly, so it must be non-null before the expression is used for
        /// sorting.
        /// </summary>
        private SortingDelegate sortingDelegate;
        /// <summary>
        /// Gets or sets the delegate that performs evaluation of sorting expression.
        /// </summary>
        public SortingDelegate Delegate
        {
            get { return sortingDelegate; }
            set { sortingDelegate = value; }
        }
        System.IComparable ISortingExpression.Evaluate(object dataRow, DataFieldCollection dataFields)
        {
            // The returned keys are compared with one another, so the delegate should return
            // mutually comparable values for every row. A null delegate raises
            // NullReferenceException.
            return Delegate.Invoke(dataRow, dataFields);
        }
        /// <summary>
        /// Private so that every instance is created through the constructor that takes a delegate.
        /// </summary>
        private DelegateSortingExpression()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateSortingExpression"/> class.
        /// </summary>
        /// <param name="del">The delegate object for the new instance.</param>
        public DelegateSortingExpression(SortingDelegate del)
        {
            Delegate = del;
        }
    }
}
