using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Statistical {
	/// <summary>
	/// In SPC (Statistical Process Control), X-bar charts plot the sample mean according to the
	/// subgroups with each sample point representing the mean of one subgroup.
	/// </summary>
	public sealed class XChart : SpcChart, DravoTec.WinForms.Internal.IGalleryType {
		/// <summary>
		///	Initializes a new instance of the <see cref="XChart"/> class.
		/// </summary>
		public XChart()
			: base() {
			CurrentGallery = Galleries.Gallery.XChart;
		}

		/// <summary>
		///	Attaches the <see cref="Statistics"/> object to this <see cref="XChart"/> instance.
		/// </summary>
		/// <param name="statistics">
		/// The <see cref="Statistics"/> object that is to be attached to the current <see cref="XChart"/>
		/// object.
		/// </param>
		internal override void AttachStatistics(Statistics statistics) {
			base.AttachStatistics(statistics);
			// Subgroup means are drawn by the Lines gallery, fetched after the base class has
			// stored the statistics object.
			BaseGallery = statistics.ContainerX.GetGalleryObj(DravoTec.WinForms.Gallery.Lines);
		}

		/// <summary>
		/// Gets the gallery attributes.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="attribute"></param>
		/// <param name="value"></param>
		/// <param name="paintMark"></param>
		/// <returns>The gallery attributes.</returns>
		object DravoTec.WinForms.Internal.IGalleryType.GetAttr(int index, DravoTec.WinForms.Internal.GalleryAttribute attribute, object value, DravoTec.WinForms.Internal.PaintMarkBase paintMark) {
			switch (attribute) {
			case DravoTec.WinForms.Internal.GalleryAttribute.ResetToDefaults:
				SetupDefaults();
				return null;
			case DravoTec.WinForms.Internal.GalleryAttribute.DefaultName:
			case DravoTec.WinForms.Internal.GalleryAttribute.GalleryOptions:
				// Without statistics, the plain name is returned for both the default name and the
				// options.
				return (Statistics != null) ? Statistics.GetGalleryOptions("xchart") : "X Chart";
			case DravoTec.WinForms.Internal.GalleryAttribute.GalleryStripRect:
				// Index 7 selects this chart's image in the shared gallery strip.
				return ResourceHelper.GetImageStrip("GalleryStrip", 7);
			}
			return null;
		}

		/// <summary>
		///	Calculates the data value for the specified data series and point index.
		/// </summary>
		/// <param name="dataRaw">The <see cref="IData" /> interface for the data.</param>
		/// <param name="i">The index of the <see cref="Series"></see> in
		///	<see cref="IData">IData.Series</see> to calculate.</param>
		/// <returns>
		///	The calculated value corresponding to the data series and point index.
		/// </returns>
		protected override double GetDataValue(DravoTec.WinForms.Internal.IData dataRaw, int i) {
			// Each plotted point is the mean of subgroup i. A subgroup whose mean is undefined
			// yields NaN.
			double value = Statistics.CalculatorsRaw[i].Get(Analysis.Mean);
			if (double.IsNaN(value))
				return double.NaN;
			return value;
		}

		/// <summary>
		///	Gets the mean value for this <see cref="XChart" />.
		/// </summary>
		/// <returns>
		///	The mean value for this <see cref="XChart" />.
		/// </returns>
		protected override double GetMean() {
			// The centre line is the grand mean taken across all subgroups.
			return Statistics.CalculatorsRaw.Get(AnalysisMulti.OverallMean);
		}

		/// <summary>
		///	Gets the sigma value for this <see cref="XChart" />.
		/// </summary>
		/// <returns>
		///	The sigma value for this <see cref="XChart" />.
		/// </returns>
		protected override double GetSigma() {
			int sampleSize = (int)Statistics.CalculatorsRaw.Get(AnalysisMulti.SampleSize);
			// A range needs at least two readings per subgroup, so smaller samples give zero
			// sigma.
			if (sampleSize < 2)
				return 0;
			// The subgroup size is capped at 25 and shifted so that size 2 maps to the first
			// entry. For example, size 5 uses entry 3, and sizes of 25 or more all use entry 23.
			int index = Math.Min(sampleSize, 25) - 2;
			// Dividing the average subgroup range by the d2 constant estimates the process
			// standard deviation.
			double sample_d = Statistics.CalculatorsRaw.Get(AnalysisMulti.AverageRange)/CalculatorMulti.D2Constants[index];
			// Dividing by the square root of n gives the sigma of a subgroup mean. For example, an
			// estimate of 2.0 with n = 4 gives 1.0.
			return sample_d/Math.Sqrt(sampleSize);
		}

		/// <summary>
		///	Gets the mean backing label for this <see cref="XChart" />.
		/// </summary>
		/// <returns>
		///	The mean backing label for this <see cref="XChart" />.
		/// </returns>
		protected override string GetMeanLabel() {
			return "x";
		}

		/// <summary>
		///	Returns the <see cref="String" /> representation of this <see cref="XChart" /> instance.
		/// </summary>
		/// <returns>
		///	The <see cref="String" /> representation of this <see cref="XChart" /> instance.
		/// </returns>
		public override string ToString() {
			return "X-bar (SPC)";
		}
	}
}
