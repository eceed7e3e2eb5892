/*
 * A plain list of DropDownMenuForm instances with no members of its own.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DravoTec.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	internal class DropDownMenuFormList : List<DropDownMenuForm>
	{
	}
}
