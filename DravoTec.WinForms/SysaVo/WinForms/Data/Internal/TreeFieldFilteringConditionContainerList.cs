/*
 * Named list of condition containers, with nothing added to List behaviour.
 */
using System.Collections.Generic;

namespace SysaVo.WinForms.Data.Internal
{
	internal sealed class TreeFieldFilteringConditionContainerList : List<TreeFieldFilteringConditionContainer>
	{
	}
}
