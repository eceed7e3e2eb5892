namespace DravoTec.WinForms
{
	/// <summary>
	/// The slot the next series of a pane is painted in while the series are laid out: its place
	/// in the pane's depth (clustered series) and side by side (bars next to each other).
	/// </summary>
	internal struct PaneSlot
	{
		/// <summary>The depth slot of the next clustered series.</summary>
		internal int DepthIndex;

		/// <summary>The side-by-side slot of the next series.</summary>
		internal int SideIndex;
	}
}
