namespace DravoTec.WinForms.Internal.UI
{
	/// <summary>Menu container that shows the filter editor of a data field (see <see cref="FilteringContainer2"/>).</summary>
	[System.Diagnostics.DebuggerStepThrough()]
	internal class FilteringContainer : MenuContainer<FilteringForm>
	{
		public FilteringContainer()
		{
			ApplyStandardControlStyles = false;
			this.AutoSize = true;
			AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		}
	}
}
