/*
 * Supplies input controls and builds a boolean filter operand from two leaf operands.
 */
using System.Windows.Forms;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	public interface IGroupMembershipEx
	{
		Control GetInputControls();
		IOperand<bool> CreateFilterCondition(ILeafOperand left, ILeafOperand right);
	}
}
