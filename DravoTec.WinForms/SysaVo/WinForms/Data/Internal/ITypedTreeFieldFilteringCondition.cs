/*
 * Field filtering condition with a settable value of type T.
 */
namespace SysaVo.WinForms.Data.Internal
{
	public interface ITypedTreeFieldFilteringCondition<T> : ITreeFieldFilteringCondition
	{
		T Value
		{
			get;
			set;
		}
	}	
}
