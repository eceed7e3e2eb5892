/*
 * Internal accessor that exposes the active check boxes as an array.
 */
using System.Windows.Forms;

namespace SysaVo.WinForms.Data.Internal
{
	internal interface ICheckBoxHolder
	{
		CheckBox[] ActiveCheckBoxes
		{
			get;
		}
	}
}
