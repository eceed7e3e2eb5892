/*
 * Fills the study's own series with a value for each point, computed by the calculator from that
 * point and the one before it.
 */
namespace DravoTec.WinForms
{
	using DravoTec.WinForms.Internal;

	internal class DifferenceProcessor: DravoTec.WinForms.StudyProcessorBase, IStudyProcessor
	{
		public DifferenceProcessor(DravoTec.WinForms.SeriesStudy study) : base (study)
		{
		}
		public override void CalculateData(DravoTec.WinForms.SeriesStudy study)
		{
			IData data = study.Calculator.Data();
			int series = study.SeriesIndex;
			for (int point = 0; point < data.Points; point++)
			{
				// Point 0 has no earlier point, so it gets zero; point 3 gets GetRelativeChange(2,
				// 3).
				if (point != 0)
					data.Y[series, point] = study.Calculator.GetRelativeChange(point - 1, point);
				else
					data.Y[series, point] = 0;
			}
		}

        void IStudyProcessor.CalculateData(SeriesStudy study)
        {
            this.CalculateData(study);
        }
    }
}
