/*
 * Internal accessor that exposes an array of check boxes.
 */
using System.Windows.Forms;

namespace SysaVo.WinForms.Data.Internal
{
	internal interface ICheckBoxProvider
	{
		CheckBox[] CheckBoxes
		{
			get;
		}
	}
}
