/*
 * Tree filtering condition tied to one DataField, with a settable Mandatory flag.
 */
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Internal
{
    /// <summary>
    /// Interface <B>ITreeFieldFilteringCondition</B>
    /// </summary>
    public interface ITreeFieldFilteringCondition : ITreeFilteringCondition
    {
        DataField DataField
        {
            get;
        }

		bool Mandatory
		{
			get;
			set;
		}
    }
}
