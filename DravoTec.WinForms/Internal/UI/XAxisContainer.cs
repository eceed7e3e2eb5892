/*
 * Names a MenuContainer specialized for XAxisFieldsForm.
 */
using DravoTec.WinForms;
using DravoTec.WinForms.Internal.UI;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI {
	/// <summary>
	/// Adds no members, so all behavior is inherited from the base.
	/// </summary>
	internal class XAxisContainer : MenuContainer<XAxisFieldsForm> {
	}
}
