using System;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Provides data for events concerning a range of an indicator.
	/// </summary>
	public sealed class RangeEventArgs : IndicatorEventArgs {
		private IRange range;

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeEventArgs"/> class.
		/// </summary>
		/// <param name="range">The range.</param>
		/// <param name="indicator">The indicator.</param>
		public RangeEventArgs(IRange range, Indicator indicator) : base(indicator) {
			// Range is required, so Range never returns null; a null argument throws before the
			// field is assigned, while the base constructor has already received the indicator.
			if (range == null)
				throw new ArgumentNullException("range");
			this.range = range;
		}

		/// <summary>
		/// Gets the range.
		/// </summary>
		public IRange Range {
			get { return range; }
		}
	}
}
