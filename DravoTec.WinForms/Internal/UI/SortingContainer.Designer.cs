namespace DravoTec.WinForms.Internal.UI
{
	[System.Diagnostics.DebuggerStepThrough()]
	internal class SortingContainer : MenuContainer<SortingForm>
	{
		public SortingContainer()
		{
			ApplyStandardControlStyles = false;
			this.AutoSize = true;
			AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		}	
	}
}
