/*
 * Data provider that accepts paging by start item and count, sorting by fields and an expression,
 * grouping, and item- and group-level filtering, each through an Apply call that returns a bool.
 * The sorting, grouping and filtering calls also receive the full field list, and Reset takes no
 * arguments.
 */
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	public interface IQueryableDataProvider : IDataProvider
	{
		bool ApplyPaging(int startItem, int count);
		bool ApplySorting(
			IIndexableEnumerable<DataField> sortingFields, 
			ISortingExpression sortingExpression, 			
			IIndexableEnumerable<DataField> allFields); 

		bool ApplyGroupping(
			IIndexableEnumerable<DataField> groupingFields, 
			IIndexableEnumerable<DataField> allFields);
		bool ApplyItemLevelFiltering(
			IFilteringCondition filterExpression, 
			IIndexableEnumerable<DataField> allFields);
		bool ApplyGroupLevelFiltering(
			IFilteringCondition filterExpression, 
			IIndexableEnumerable<DataField> allFields);					
		
		void Reset();		
	}
}
