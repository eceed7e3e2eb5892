/*
 * Describes a filler built from left, center and right image locations, plus a coverage setting.
 * Clone goes through the copy constructor, which copies the base data and then Coverage.
 */
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Customization
{
	public sealed class MetaDataFiller : MetaDataComposite, IMetaDataFiller, IMetaData, System.ICloneable, System.IDisposable
	{
		private FillerCoverage coverage = FillerCoverage.IncludeAll;

		public FillerCoverage Coverage
		{
			get
			{
				return this.coverage;
			}
			set
			{
				this.coverage = value;
			}
		}

		/// <summary>
		/// Always false here, which sets this filler apart from MetaDataRepeater, whose
		/// implementation returns true.
		/// </summary>
		bool IMetaDataFiller.Repeater
		{
			get
			{
				return false;
			}
		}

		public MetaDataFiller(string leftLocation, string centerLocation, string rightLocation, SymmetricProjectionUsage projection) : base(leftLocation, centerLocation, rightLocation, projection)
		{
		}

		/// <summary>
		/// Defaults projection to SymmetricProjectionUsage.None and leaves Coverage at IncludeAll.
		/// </summary>
		public MetaDataFiller(string leftLocation, string centerLocation, string rightLocation) : this(leftLocation, centerLocation, rightLocation, SymmetricProjectionUsage.None)
		{
		}

		public MetaDataFiller(MetaDataFiller filler) : base(filler)
		{
			this.coverage = filler.Coverage;
		}

		public override object Clone()
		{
			return new MetaDataFiller(this);
		}
	}
}
