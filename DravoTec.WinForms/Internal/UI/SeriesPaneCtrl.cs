using System.ComponentModel;

namespace DravoTec.WinForms.Internal.UI
{	
	/// <summary>
	/// Container for the series pane
	/// </summary>
	class SeriesPaneCtrl : DravoTec.WinForms.Internal.UI.MenuContainer<SeriesPaneOptionForm>
	{
		/// <summary>
		/// The generic base supplies the drop-down behaviour; this class only binds it to
		/// SeriesPaneOptionForm.
		/// </summary>
		public SeriesPaneCtrl()
		{
		}
	}
}
