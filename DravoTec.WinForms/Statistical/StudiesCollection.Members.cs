using System;

namespace DravoTec.WinForms.Statistical
{
	public sealed partial class StudiesCollection
	{
		/// <summary>Recomputes every study from the current calculators.</summary>
		internal void ClearStudies()
		{
			foreach (Study study in Items)
				study.c();
		}

		internal void RefreshStudies(Statistics statistics)
		{
			this.statistics = statistics;
			foreach (Study study in Items)
				study.c();
		}

		internal void DetachStudies()
		{
			foreach (Study study in Items)
				study.Detach();
		}

		internal Study GetStudy(int index)
		{
			return (index >= 0 && index < Count) ? Items[index] : null;
		}
	}
}
