/*
 * Extends IDataTransformer with read-only Sorting, Grouping and Pivoting field collections and a
 * settable sorting expression. It adds three settable filtering conditions, for items, groups and
 * the threshold group, along with a threshold group title. Top and EnableUI settings and
 * ResolveReferences, which takes a field collection, complete the interface.
 */
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data
{
    public interface IDataAnalysisTransformer : IDataTransformer
    {
        #region Properties

        DataFieldCollection Sorting
        {
            get;
        }

        DataFieldCollection Grouping
        {
            get;
        }

        DataFieldCollection Pivoting
        {
            get;
        }

        ISortingExpression SortingExpression
        {
            get;
            set;
        }

        IFilteringCondition ItemsFilter
        {
            get;
            set;
        }

        IFilteringCondition GroupsFilter
        {
            get;
            set;
        }

        IFilteringCondition ThresholdGroupFilter
        {
            get;
            set;
        }

        #endregion

        #region Base Members			

        void ResolveReferences(DataFieldCollection fields);

        #endregion

        #region ThresholdGroup
        string ThresholdGroupTitle
        {
            get;
            set;
        }
        #endregion

        #region HintSpecificProperties
        int Top
        {
            get;
            set;
        }

        bool EnableUI
        {
            get;
            set;
        }
        #endregion
    }
}
