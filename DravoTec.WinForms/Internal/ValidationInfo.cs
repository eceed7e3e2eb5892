using System;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// What the chart wizard checks before it offers a gallery: how many series and points the
	/// data must have. A gallery can change the limits in
	/// <see cref="IGalleryTypeEx.OverrideWizardValidation"/>.
	/// </summary>
	public sealed class ValidationInfo
	{
		public ValidationInfo()
		{
			MinSeries = 1;
			MaxSeries = int.MaxValue;
			MinPoints = 1;
			MaxPoints = int.MaxValue;
		}

		public int MinSeries { get; set; }
		public int MaxSeries { get; set; }
		public int MinPoints { get; set; }
		public int MaxPoints { get; set; }
		/// <summary>When set, the gallery accepts any data.</summary>
		public bool SkipValidation { get; set; }
		/// <summary>Text shown when the data does not fit.</summary>
		public string Message { get; set; }

		/// <summary>Whether data with the given size passes.</summary>
		public bool IsValid(int series, int points)
		{
			if (SkipValidation)
				return true;
			return series >= MinSeries && series <= MaxSeries && points >= MinPoints && points <= MaxPoints;
		}
	}

	/// <summary>
	/// Flags passed with <see cref="GalleryAttribute.ToolTipFormat"/> and
	/// <see cref="GalleryAttribute.ContextMark"/>: the low byte holds the <see cref="HitType"/>,
	/// the upper bits tell which extra data the point has.
	/// </summary>
	[Flags]
	public enum GalleryAttrFlag
	{
		None = 0,
		HitTypeMask = 0xFF,
		/// <summary>The points have their own X values.</summary>
		XData = 0x100,
		/// <summary>The points have initial (YFrom) values.</summary>
		IniData = 0x200,
	}
}
