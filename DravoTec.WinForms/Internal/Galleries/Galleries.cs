/*
 * Defines chart gallery entries, where each item carries a callback that restyles a chart, along
 * with display and validation metadata read from XML. Applying an item to the whole chart first
 * resets its 3D view and plot-area colour. It then strips line, bar, marker and stacking
 * attributes from the target series, and from every series when the whole chart is the target.
 * Next it runs the item's callback, then raises an internal chart command. FromXmlNode looks up an
 * item by its FUNC id and overlays the node's attributes onto it, and GalleryCategory groups items
 * under a name and image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.Galleries
{
	/// <summary>
	/// Browsable(false) keeps the item's properties out of designer property grids.
	/// </summary>
	[Browsable(false)]
	public class GalleryItem : ImageListItem
	{
		public string Tip
		{
			get
			{
				return this.tip;
			}
			set
			{
				this.tip = value;
			}
		}
	
		public int RequiredSeries
		{
			get
			{
				return this.requiredSeries;
			}
			set
			{
				this.requiredSeries = value;
			}
		}
		
		public long ValidationHint
		{
			get
			{
				return this.validationHint;
			}
			set
			{
				this.validationHint = value;
			}
		}
		
		/// <summary>
		/// Category keys are const strings, so their values are compiled into any code that
		/// references them.
		/// </summary>
		public const string CategoryLinesAndCurves = "LINES";
		public const string CategoryBars = "BARS";
		public const string CategoryHorizontalBars = "HBARS";
		public const string CategoryCones = "CONES";
		public const string CategoryArea = "AREA";
		public const string CategoryBubble = "BUBBLE";
		public const string CategoryPieDoughnut = "PIEDOUGHNUT";
		public const string CategoryPyramid = "PYRAMID";
		public const string CategoryScatter = "SCATTER";
		public const string CategoryFinancial = "FINANCIAL";
		public const string CategorySurfaceContour = "SURFACECONTOUR";
		public const string CategoryRadarPolar = "RADARPOLAR";
		public const string CategoryCombination = "COMBINATION";
		public const string CategoryUseAxes = "USEAXES";
		public const string CategoryNoAxes = "NOAXES";
		public const string CategoryFinancial3Series = "FIN3SERIES";
		public const string CategoryFinancial4Series = "FIN4SERIES";
		
		public GalleryItem()
			: base(null, true, -1)
		{
		}
		
		/// <summary>
		/// The other constructors chain here. The key goes both to the base constructor and to the
		/// Key property.
		/// </summary>
		public GalleryItem(string key, string text, bool is3D, int iconIndex, Gallery gallery, ApplyGalleryDelegate applyDelegate, ApplySeriesGalleryDelegate applySeriesDelegate)
			: base(key, true, iconIndex)
		{
			Key = key;
			Text = text;
			Is3D = is3D;
			ApplySeriesDelegate = applySeriesDelegate;
			ApplyDelegate = applyDelegate;
			this.Gallery = gallery;
		}
		
		/// <summary>
		/// Leaves the whole-chart callback null, so Apply falls through to the per-series callback.
		/// </summary>
		public GalleryItem(string key, string text, bool is3D, int iconIndex, Gallery gallery, ApplySeriesGalleryDelegate applySeriesDelegate)
			: this(key, text, is3D, iconIndex, gallery, null, applySeriesDelegate)
		{
		}
		
		/// <summary>
		/// Passes null text and no per-series callback, so Apply calls only the whole-chart
		/// callback.
		/// </summary>
		public GalleryItem(string key, bool is3D, int iconIndex, Gallery gallery, ApplyGalleryDelegate applyDelegate)
			: this(key, null, is3D, iconIndex, gallery, applyDelegate, null)
		{
		}
		
		#region Public Properties
		public bool Is3D
		{
			get;
			protected set;
		}


		public Gallery Gallery
		{
			get;
			protected set;
		}

		public IGalleryType GalleryType
		{
			get
			{
				return this.galleryType;
			}
			protected set
			{
				this.galleryType = value;
			}
		}
		#endregion
		
		/// <summary>
		/// This internal accessor and the protected ValidateDelegate read and write the same field.
		/// </summary>
		internal ValidateGalleryDelegate ValidationDelegate
		{
			get
			{
				return ValidateDelegate;
			}
			set
			{
				ValidateDelegate = value;
			}
		}
		
		protected ValidateGalleryDelegate ValidateDelegate
		{
			get
			{
				return this.validateDelegate;
			}
			set
			{
				this.validateDelegate = value;
			}
		}
		
		protected ApplyGalleryDelegate ApplyDelegate
		{
			get
			{
				return this.applyDelegate;
			}
			set
			{
				this.applyDelegate = value;
			}
		}
		
		protected ApplySeriesGalleryDelegate ApplySeriesDelegate
		{
			get
			{
				return this.applySeriesDelegate;
			}
			set
			{
				this.applySeriesDelegate = value;
			}
		}

		private ValidateGalleryDelegate validateDelegate;
		private ApplyGalleryDelegate applyDelegate;
		private ApplySeriesGalleryDelegate applySeriesDelegate;
		private IGalleryType galleryType;
		private string tip;
		private int requiredSeries;
		private long validationHint;

		/// <summary>
		/// Targeting chart.AllSeries makes the overload below also reset the chart and every
		/// individual series.
		/// </summary>
		public void Apply(Chart chart)
		{
			Apply(chart, chart.AllSeries);
		}
		
		public void Apply(Chart chart, SeriesAttributes series)
		{
			// This is a reference comparison, so the chart is reset only when the AllSeries object
			// itself is passed, not a single series.
			if (series == chart.AllSeries)
			{
				// reset
				ResetChart(chart);
			}
			
			ResetSeries(series);

			// A null SeriesAttributes collection is skipped, and only the AllSeries target is
			// reset.
			if (series == chart.AllSeries && chart.SeriesAttributes != null)
			{
				foreach (SeriesAttributes sa in chart.SeriesAttributes)
				{
					ResetSeries(sa);
				}
			}

			// The delegate for all series takes precedence over the per-series one
			if (ApplyDelegate != null)
			{
				ApplyDelegate(chart);
			}
			else if (ApplySeriesDelegate != null)
			{
				ApplySeriesDelegate(chart, series);
			}

			// The command is raised after the resets even when neither callback is set.
			chart.OnInternalCommand(new CommandUIEventArgs(29467, (IHitTestElement)null));
		}

		/// <summary>
		/// Virtual, so subclasses can reset more chart state. The repaint requests layout, scale
		/// and 3D recalculation so the reset view takes effect.
		/// </summary>
		public virtual void ResetChart(Chart chart)
		{
			chart.View3D.ResetCluster();
			chart.View3D.ResetRotated();
			chart.View3D.ResetAngleX();
			chart.View3D.ResetAngleY();
			chart.View3D.ResetEnabled();

			chart.ResetPlotAreaColor();
			chart.RepaintChart(RepaintFlags.Invalidate | RepaintFlags.Update3D | RepaintFlags.RecalcLayout | RepaintFlags.RecalcScale);
		}
		
		/// <summary>
		/// Runs before a gallery callback so that styles from a previous item do not carry over.
		/// GlobalAttributes targets also get their colour, stacking and marker settings reset.
		/// </summary>
		public void ResetSeries(SeriesAttributes series)
		{
			// Remove certain attributes
			series.RemoveAttribute(AttributeCode.Line_Style);
			series.RemoveAttribute(AttributeCode.BarShape);
			series.RemoveAttribute(AttributeCode.MarkerShape);
			series.RemoveAttribute(AttributeCode.Stacked);

			if (series is GlobalAttributes)
			{
				((GlobalAttributes)series).ResetMultipleColors();
				((GlobalAttributes)series).ResetStacked();
				((GlobalAttributes)series).ResetMarkerShape();
			}
		}
		
		/// <summary>
		/// Returns null when FUNC is missing or names no known item. Any absent attribute leaves
		/// the matching property unchanged.
		/// </summary>
		public static GalleryItem FromXmlNode(XmlNode node, int firstIconIndex)
		{
			XmlAttribute galleryIdAttribute = node.Attributes["FUNC"];
			if (galleryIdAttribute == null) return null;
			GalleryItem res = GalleryItems.GetItem(galleryIdAttribute.Value);
			if (res == null) return null;

			XmlAttribute tipAttribute = node.Attributes["Tip"];
			if (tipAttribute != null)
			{
				res.Tip = tipAttribute.Value;
			}

			XmlAttribute iconIndexAttribute = node.Attributes["Icon"];
			if (iconIndexAttribute != null)
			{
				// Icon indices in XML are relative to firstIconIndex: Icon="3" with firstIconIndex
				// 40 gives ImageIndex 43. A non-numeric value throws FormatException and aborts
				// the load.
				res.ImageIndex = Int32.Parse(iconIndexAttribute.Value) + firstIconIndex;
			}

			XmlAttribute textAttribute = node.Attributes["Text"];
			if (textAttribute != null)
			{
				res.Text = textAttribute.Value;
			}

			XmlAttribute requiredSeriesAttribute = node.Attributes["RequiredSeries"];
			if (requiredSeriesAttribute != null)
			{
				res.RequiredSeries = Int32.Parse(requiredSeriesAttribute.Value);
			}

			XmlAttribute validationHintAttribute = node.Attributes["ValidationHint"];
			if (validationHintAttribute != null)
			{
				res.ValidationHint = Int64.Parse(validationHintAttribute.Value);
			}

			XmlAttribute threeDAttribute = node.Attributes["ThreeD"];
			if (threeDAttribute != null)
			{
				// Only the exact string "1" turns 3D on, so "true" or "yes" set it to false.
				res.Is3D = threeDAttribute.Value == "1";
			}

			return res;
		}
		
		/// <summary>
		/// The validation callback maps a chart to a gallery type. The two apply callbacks restyle
		/// either the whole chart or a given series.
		/// </summary>
		public delegate IGalleryType ValidateGalleryDelegate(Chart chart);
		public delegate void ApplyGalleryDelegate(Chart chart);
		public delegate void ApplySeriesGalleryDelegate(Chart chart, SeriesAttributes series);
	}

	/// <summary>
	/// A plain holder with no checks, and the item array is kept by reference rather than copied.
	/// </summary>
	public class GalleryCategory
	{
		public GalleryCategory()
		{
		}

		public String Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public GalleryItem[] GalleryItems
		{
			get
			{
				return this.galleryItems;
			}
			set
			{
				this.galleryItems = value;
			}
		}

		public System.Drawing.Bitmap Image
		{
			get
			{
				return this.image;
			}
			set
			{
				this.image = value;
			}
		}
		
		private String name;
		private GalleryItem[] galleryItems;
		private System.Drawing.Bitmap image;
	}
	
}
