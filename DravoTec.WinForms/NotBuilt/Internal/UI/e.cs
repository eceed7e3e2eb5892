/*
 * Declares the callback type for editable-list events; it takes a single EditableListEventArgs and
 * no sender.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Serialization;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	public delegate void EditableListEventHandler (EditableListEventArgs args);
}
