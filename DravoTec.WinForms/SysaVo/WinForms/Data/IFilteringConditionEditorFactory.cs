/*
 * Creates the condition editor for a given data field.
 */
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data
{
	public interface IFilteringConditionEditorFactory
	{
		SysaVo.WinForms.Data.Internal.ConditionEditorBase CreateEditor(DataField dataField);
	}
}
