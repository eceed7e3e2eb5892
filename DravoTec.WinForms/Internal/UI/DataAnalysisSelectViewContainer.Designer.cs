namespace DravoTec.WinForms.Internal.UI
{
	[System.Diagnostics.DebuggerStepThrough()]
	internal sealed class DataAnalysisSelectViewContainer : MenuContainer<DataAnalysisSelectViewForm>
	{
		public DataAnalysisSelectViewContainer()
		{
		}
	}
}
