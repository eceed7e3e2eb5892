/*
 * Fills the study's own series with the calculator's trend value at each point, taking the point's
 * X value when X data exists and its index otherwise, and draws the result as lines by default.
 */
namespace DravoTec.WinForms
{
	using DravoTec.WinForms.Galleries;

	/// <summary>
	/// Trend line study, drawn as lines by default.
	/// </summary>
	internal class LineProcessor: DravoTec.WinForms.StudyProcessorBase, IStudyProcessor
	{
		public LineProcessor(DravoTec.WinForms.SeriesStudy study) : base (study)
		{
			((IStudyProcessor)this).Gallery = new DravoTec.WinForms.Galleries.Line ();
		}
		public override DravoTec.WinForms.Gallery DefaultGallery { get { return DravoTec.WinForms.Gallery.Lines; } }
		public override void CalculateData(DravoTec.WinForms.SeriesStudy study)
		{
			DravoTec.WinForms.Internal.IData data = study.Calculator.Data();
			for (int i = 0; i < data.Points; i++)
				data.Y[study.SeriesIndex, i] = study.Calculator.GetTrendValue(data.X.HasData ? data.X[study.SeriesIndex, i] : i);
		}

        /// <summary>
        /// Calls made through IStudyProcessor are routed to the overridable CalculateData, so both
        /// paths run the same code.
        /// </summary>
        void IStudyProcessor.CalculateData(SeriesStudy study)
        {
            this.CalculateData(study);
        }
    }
}
