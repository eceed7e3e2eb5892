/*
 * Adapts a caller-supplied callback to IDataFieldSortingExpression, so sorting code can ask it for
 * a comparable key for each value and field.
 */
using System;

namespace SysaVo.WinForms.Data.Expressions
{

	public class DelegateDataFieldSortingExpression : IDataFieldSortingExpression
	{
		public delegate System.IComparable SortingDelegate(object value, DataField dataField);

		SysaVo.WinForms.Data.Expressions.DelegateDataFieldSortingExpression.SortingDelegate sortingDelegate;
		DelegateDataFieldSortingExpression(){}
		
		public DelegateDataFieldSortingExpression(DelegateDataFieldSortingExpression.SortingDelegate del)
		{
			Delegate = del;
		}
		
		System.IComparable SysaVo.WinForms.Data.Expressions.IDataFieldSortingExpression.Evaluate(object value, DataField dataField)
		{
			// The delegate's result is returned unchanged as the sort key for this value and
			// field.
			return Delegate.Invoke(value, dataField);
		}

		public DelegateDataFieldSortingExpression.SortingDelegate Delegate
		{
			set
			{
				sortingDelegate = value;
			}
			get
			{
				return sortingDelegate;
			}
		}
	}
}
