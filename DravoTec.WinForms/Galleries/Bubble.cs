/*
 * Draws a bubble chart in which every bubble takes two series: one gives its position and the
 * other gives its size. Paint scales each size value against the size series' largest value and
 * turns it into a pixel radius using MaximumBubbleSize and the point's bounds. The bubble is drawn
 * either through a lazily parsed DataTemplate or as a 3D sphere. The three user properties share
 * one PropertyManager, keyed by index: 0 for MaximumBubbleSize, 1 for Template and 2 for UseArea.
 * Save, load, the Set and Reset calls and dirty tracking must all agree on those indices.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.Vector;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using Binding = SysaVo.WinForms.Internal.Vector.Binding;
namespace DravoTec.WinForms.Galleries
{
	/// <summary>
	/// Gallery type that plugs into the chart, its legend and its persistence; SetAmbient must have
	/// supplied the chart before painting or legend calls run.
	/// </summary>
	public sealed class Bubble : IPropertyManagerContainer, IGalleryType, IGallery, IExtension, IRequiresAmbient, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IGalleryDefaults
	{
		/// <summary>
		/// With this default, the largest bubble's diameter is about 20 percent of the smaller side
		/// of the point bounds, because radius = 20 * smallDim / 200.
		/// </summary>
		private const int DefaultMaximumBubbleSize = 20;

		/// <summary>
		/// The position of each name is the index passed to m_propPath. The static constructor
		/// fills it before the field initializer below reads it.
		/// </summary>
		private static readonly string[] s_propPaths;

		/// <summary>
		/// Null until SetAmbient runs, so the repaint calls are skipped. GetProperties and the
		/// legend members cast it to Chart directly.
		/// </summary>
		private IAmbient m_chart;
		private int m_propInt32;
		private bool m_propBool;
		private VectorBubbleValue m_propVectorBubbleValue;
		/// <summary>
		/// Parsed form of the Template text. Template changes and loads clear it, and the
		/// DataTemplate getter rebuilds it on the next use.
		/// </summary>
		private DataTemplate m_dataTemplate;

		private PropertyManager m_propPath = new PropertyManager(s_propPaths, new int[0]);

		/// <summary>
		/// Builds a new collection on each call that registers the Template value as a nested
		/// container under index 1, so its state is saved, restored and dirty-tracked together with
		/// this object's.
		/// </summary>
		private PropertyManager.ContainerCollection createContainers()
		{
			PropertyManager.ContainerCollection containerCollection;
			containerCollection = new PropertyManager.ContainerCollection(1);
			containerCollection.Add((IPropertyManagerContainer)m_propVectorBubbleValue, 1);

			return containerCollection;
		}

		/// <summary>
		/// Writes this object's property state first and then the nested containers one indent
		/// deeper; RestorePropertyManagers reads them back in the same order.
		/// </summary>
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int indentLevel, int propId, bool loading, out bool isDirty, out bool reallyDirty)
		{
			m_propPath.SaveState( writer, indentLevel, propId);
			isDirty = reallyDirty = false;
			createContainers().ResolveNestedProperties(ref m_propPath, writer, indentLevel+1, 0, loading, ref isDirty, ref reallyDirty);
		}
		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int indentLevel, int propId, bool loading)
		{
			m_propPath.RestoreFromState(reader, indentLevel, propId);
			createContainers().RestorePropertyManagers(ref m_propPath, reader, indentLevel+1, 0, loading);
		}
		void IPropertyManagerContainer.ResetDirty()
		{
			createContainers().ResetDirty( ref m_propPath);
		}
		void IPropertyManagerContainer.MakeSetDirty()
		{
			createContainers().MakeSetDirty( ref m_propPath);
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			save(writer);
		}

		/// <summary>
		/// Writes the manager state first, then only the properties that the manager marks for
		/// serialization. The names written here must match the ones load reads.
		/// </summary>
		private void save(IPersistWriter writer)
		{
			m_propPath.Save( writer);
			if (m_propPath.ShouldSerialize( writer, 0))
				writer.Write("MaximumBubbleSize", m_propInt32);
			if (m_propPath.ShouldSerialize( writer, 1))
				writer.WriteObject("Template", m_propVectorBubbleValue, typeof(VectorBubbleValue));
			if (m_propPath.ShouldSerialize( writer, 2))
				writer.Write("UseArea", m_propBool);
		}
		void IPersistable.Load(IPersistReader reader)
		{
			load(reader);
		}
		/// <summary>
		/// For each property, a value that is absent or fails to read is reset to its default,
		/// unless the reader style asks to keep old values. For example, if "MaximumBubbleSize" is
		/// missing, ResetMaximumBubbleSize sets it to 20 and repaints.
		/// </summary>
		private void load(IPersistReader reader)
		{
			bool succeeded;
			bool resetMissing;
			int maximumBubbleSize;
			VectorBubbleValue template;
			bool useArea;

			m_propPath.Load(reader);
			resetMissing = (((IPersistBase)reader).Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

			succeeded = false;
			if (m_propPath.ShouldSerialize( reader, 0))
			{
				maximumBubbleSize = 0;
				succeeded = reader.Read("MaximumBubbleSize", ref maximumBubbleSize);
				if (succeeded)
					m_propInt32 = m_propPath.Set<Int32>(maximumBubbleSize, 0);
			}
			if (resetMissing && !succeeded)
				ResetMaximumBubbleSize();

			succeeded = false;
			if (m_propPath.ShouldSerialize( reader, 1))
			{
				// Passes the current template as the existing object; succeeded reports whether
				// the value was actually read.
				template = (VectorBubbleValue)reader.ReadObject( "Template", m_propVectorBubbleValue, typeof(VectorBubbleValue), out succeeded);
				if (succeeded)
					m_propVectorBubbleValue = m_propPath.Set<VectorBubbleValue>(template, 1);
			}
			if (resetMissing && !succeeded)
				m_propVectorBubbleValue = m_propPath.Reset<VectorBubbleValue>( 1, (VectorBubbleValue)VectorBubbleTemplate.Default);
			// Cleared unconditionally so the next DataTemplate access parses whatever template is
			// now set.
			m_dataTemplate = null;

			// Files older than version 27 stop here, so UseArea keeps its current value and is not
			// reset even when resetMissing is true.
			if (((IPersistBase)reader).FileVersion < 27)
				return;

			succeeded = false;
			if (m_propPath.ShouldSerialize( reader, 2))
			{
				useArea = false;
				succeeded = reader.Read("UseArea", ref useArea);
				if (succeeded)
					m_propBool = m_propPath.Set<Boolean>(useArea, 2);
			}
			if (resetMissing && !succeeded)
				ResetUseArea();
		}

		/// <summary>
		/// ShouldSerializeX and ResetX follow the ComponentModel naming pattern that designers find
		/// by reflection.
		/// </summary>
		private bool ShouldSerializeMaximumBubbleSize()
		{
			return m_propPath.IsSet( 0);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetMaximumBubbleSize()
		{
			// Reset returns the default, which is then stored in the field; the chart is then
			// asked to repaint.
			m_propInt32 = m_propPath.Reset<Int32>( 0, DefaultMaximumBubbleSize);
			PropertyChanged();
		}
		private bool ShouldSerializeUseArea()
		{
			return m_propPath.IsSet( 2);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetUseArea()
		{
			m_propBool = m_propPath.Reset<Boolean>( 2, false);
			PropertyChanged();
		}

		static Bubble()
		{
			s_propPaths = new string[]{"MaximumBubbleSize", "Template", "UseArea"};
		}
		/// <summary>
		/// The fields are assigned directly rather than through m_propPath, so no property index is
		/// recorded as set. UseArea stays false, matching its DefaultValue.
		/// </summary>
		public Bubble()
		{
			m_propVectorBubbleValue = (VectorBubbleValue)VectorBubbleTemplate.Default;
			m_propInt32 = DefaultMaximumBubbleSize;
		}

		/// <summary>
		/// Returns null when there is no template, when it is None, or when its text is empty;
		/// otherwise it parses the text once and caches the result.
		/// </summary>
		private DataTemplate DataTemplate
		{
			get
			{
				if (m_propVectorBubbleValue == null)
					return null;
				if ((VectorBubbleTemplate)m_propVectorBubbleValue == VectorBubbleTemplate.None)
					return null;
				if (string.IsNullOrEmpty(m_propVectorBubbleValue.Template))
					return null;
				if (m_dataTemplate == null)
					m_dataTemplate = new DataTemplate(m_propVectorBubbleValue.Template, new ResourceDictionary.ResourceKeyParser(TemplateBinder.ResourceKeyParser));
				return m_dataTemplate;
			}
		}

		/// <summary>
		/// Attribute defaults come from the template; null means the template supplies none.
		/// </summary>
		object IGalleryDefaults.GetAttribute(AttributeCode code)
		{
			if (DataTemplate == null)
				return null;
			return DataTemplate.GetDefaultValue(code);
		}

		System.Collections.IEnumerator IGalleryDefaults.GetAttributeKeys()
		{
			if (DataTemplate == null)
				return null;
			return DataTemplate.GetDefaultValueKeys();
		}

		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			m_chart = ambient;
		}

		/// <summary>
		/// The legend members step through the series attributes by this count, so each pair
		/// appears once.
		/// </summary>
		int IGalleryType.GetNumSeries(int groupIndex)
		{
			return 2;
		}

		GalleryProp IGalleryType.GetProperties(int groupIndex)
		{
			GalleryProp galleryProp;
			// CustomLegend is added only when the chart's series do not use multiple colors.
			galleryProp = GalleryProp.Horz | GalleryProp.XY | GalleryProp.Centered | GalleryProp.Axis | GalleryProp.NoValueClipping | GalleryProp.ForceClippingRegion;

			if (!((Chart)m_chart).AllSeries.MultipleColors)
				galleryProp |= GalleryProp.CustomLegend;

			return galleryProp;
		}

		object IGalleryType.GetAttr(int galleryIndex, GalleryAttribute galleryAttribute, object standardValue, PaintMarkBase paintMark)
		{
			if (galleryAttribute == GalleryAttribute.DesignObject)
				return new DesignObject();
			return null;
		}

		void IGalleryType.Paint(PaintMarkBase mark, AttributesBase[] atts, LogicalItem[][] logical)
		{
			int atg0, atg1, seriesIndex, sizeSeriesIndex;
			double yMinLimit, yMaxLimit;
			IDataElement yValues;
			int pt;
			AttributesBase attribs;
			double yValue;
			int smallDim;
			double size;
			int radius;
			Point3D centerPos = default(Point3D);
			DataTemplate dataTemplate;
			RectangleF clip;
			float clipViewRegion;
			Brush fillBrush;
			Pen borderPen;

			// A negative series sign swaps the roles: with sign -1, atg0 = 1 (position) and atg1 =
			// 0 (size); with sign 1, atg0 = 0 and atg1 = 1.
			if (mark.m_seriesSign < 0)
				atg0 = 1;
			else
				atg0 = 0;

			atg1 = atg0 + mark.m_seriesSign;
			seriesIndex = atts[atg0].seriesIndex;
			sizeSeriesIndex = atts[atg1].seriesIndex;

			yValues = mark.m_scaleInfo.m_data.Y;
			// The minimum is fixed at zero, so size is a plain fraction of the largest value; with
			// a maximum of 10, a value of 5 gives 0.5.
			yMinLimit = 0;
			yMaxLimit = yValues[sizeSeriesIndex, yValues.GetMaxIndex(sizeSeriesIndex)];

			for (pt = 0; pt < logical[0].Length; pt++)
			{
				// An end marker stops the whole paint pass.
				if (logical[0][pt].IsEndMarker)
					return;

				attribs = mark.GetPointAttributes(atts[atg0], logical[atg0][pt].pointIndex);
				// A hidden value counts as zero, which leaves only the one-pixel radius.
				yValue = DataUnit.ZeroIfHidden(logical[atg1][pt].yValue);
				smallDim = Math.Min(attribs.bounds.Width, attribs.bounds.Height);
				size = (yValue - yMinLimit) / (yMaxLimit - yMinLimit);
				// The square root makes the bubble's area, rather than its radius, proportional to
				// the value: 0.5 becomes about 0.707.
				if (m_propBool)
					size = Math.Sqrt(size);

				// Example: MaximumBubbleSize 20, smallDim 300 and size 0.5 give 0.5 * 30 = 15,
				// plus 1, for a radius of 16; the added pixel keeps a zero-size bubble visible.
				radius = (int)(size * (m_propInt32 * smallDim / 200d)) + 1;
				centerPos.x = logical[atg0][pt].xValuePixel;
				centerPos.y = logical[atg0][pt].yValuePixel;
				// Puts the bubble in the middle of its slot's depth.
				centerPos.z = logical[atg0][pt].zPixel + logical[atg0][pt].slotDepth / 2;

				// The template is used only when actually drawing, when template text exists and
				// when the chart is not in 3D; otherwise a sphere is drawn.
				if (!mark.m_measureOnly && !string.IsNullOrEmpty(m_propVectorBubbleValue.Template) && !mark.IsFlag(AttributesFlags.Show3D))
				{
					dataTemplate = DataTemplate;
					// The square that encloses the circle; the template is painted clipped to it.
					clip = new RectangleF((float)(centerPos.x-radius), (float)(centerPos.y-radius), (float)(radius * 2), (float)(radius * 2));
					if (radius > 0)
					{
						// Binds every template binding to the current point before painting.
						foreach (Binding currentBinding in dataTemplate.Bindings)
							TemplateBinder.ResourceKeyParser(dataTemplate, currentBinding, mark, attribs, logical[0][pt]);

						clipViewRegion = 1.0f;
						// Dimmed highlighted points are painted with a factor of 0.25 instead of
						// 1.
						if (mark.m_highlightState == HighlightState.Dimmed)
							clipViewRegion = 0.25f;

						dataTemplate.Paint(mark.m_gx, clip, clipViewRegion, DataTemplatePaintFlags.Clip);
					}
				}
				else
				{
					fillBrush = mark.GetFillBrush(attribs);
					borderPen = mark.GetBorderPen(attribs);
					mark.m_engine3D.SelectColor(mark.m_gx, fillBrush, attribs.color, attribs.borderEffect);
					mark.m_engine3D.Sphere(mark.m_gx, centerPos, radius, fillBrush, borderPen);
				}

				// Stops the loop as soon as the hit test reports this point.
				if (mark.HitTestPoint(seriesIndex, logical[atg0][pt].pointIndex))
					return;
			}
		}

		[DefaultValue(VectorBubbleTemplate.Default)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VectorBubbleValue Template
		{
			get
			{
				return m_propVectorBubbleValue;
			}
			set
			{
				m_propVectorBubbleValue = m_propPath.Set<VectorBubbleValue>(value, 1);
				m_dataTemplate = null;
				// Uses SizeChanged as well, unlike PropertyChanged, since a new template can
				// change the layout. No repaint is requested before the chart is attached.
				if (null != m_chart)
					m_chart.Repaint( RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.RefreshSpecialObjects);
			}
		}

		bool ILegendItemCollection.ShowInLegend
		{
			get
			{
				return false;
			}
		}

		bool ILegendItemCollection.HasKeyLegends
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Measures the legend text of the first series in each visible pair and returns the
		/// largest width and height found; no picture is reserved and the layout is column-based.
		/// </summary>
		Size ILegendItemCollection.GetTextExtent(IGraphicsEx g, Font font, out bool isColumnLayout, out Size pictureSize)
		{
			Size textExtent;
			int maxWidth, maxHeight, numSeries;
			SeriesAttributesCollection seriesAttribs;
			int seriesIndex;
			string text;
			SizeF size;

			pictureSize = Size.Empty;
			isColumnLayout = true;

			maxWidth = 0;
			maxHeight = 0;
			numSeries = ((IGalleryType)this).GetNumSeries(0);
			seriesAttribs = ((Chart)m_chart).SeriesAttributes;
			// Steps by the pair size, visiting series 0, 2, 4 and so on.
			for (seriesIndex = 0; seriesIndex < seriesAttribs.Count; seriesIndex += numSeries)
			{
				if (!seriesAttribs[seriesIndex].Visible)
					continue;

				text = ((ILegendItem)seriesAttribs[seriesIndex]).LegendText;
				size = g.MeasureString(text, font, 0, false);
				textExtent = size.ToSize();

				if (textExtent.Width > maxWidth)
					maxWidth = textExtent.Width;
				if (textExtent.Height > maxHeight)
					maxHeight = textExtent.Height;
			}

			return new Size(maxWidth, maxHeight);
		}

		bool ILegendItemCollection.GetHighlightArgs(Chart chart, int index, HighlightEventArgs args)
		{
			return false;
		}

		/// <summary>
		/// Yields the first series of each visible pair, in the same order GetTextExtent measures
		/// them.
		/// </summary>
		IEnumerable<ILegendItem> ILegendItemCollection.GetItems(bool reverse, bool showAll, bool showEmpty)
		{
			int numSeries;
			SeriesAttributesCollection seriesAttribs;
			int seriesIndex;

			numSeries = ((IGalleryType)this).GetNumSeries(0);
			seriesAttribs = ((Chart)m_chart).SeriesAttributes;
			for (seriesIndex = 0; seriesIndex < seriesAttribs.Count; seriesIndex += numSeries)
			{
				if (seriesAttribs[seriesIndex].Visible)
					yield return seriesAttribs[seriesIndex];
			}
		}

		/// <summary>
		/// Unlike the Template setter, this repaint does not include SizeChanged.
		/// </summary>
		private void PropertyChanged()
		{
			if (null != m_chart)
				m_chart.Repaint(RepaintFlags.Invalidate | RepaintFlags.RefreshSpecialObjects);
		}

		public override string ToString()
		{
			return "Bubble";
		}

		/// <summary>
		/// A percentage of the smaller bounds dimension that sets the diameter of the bubble for
		/// the largest size value.
		/// </summary>
		[XmlDocDescription("Bubble.MaximumBubbleSize")]
		[DefaultValue(DefaultMaximumBubbleSize)]
		public int MaximumBubbleSize
		{
			get
			{
				return m_propInt32;
			}
			set
			{
				m_propInt32 = m_propPath.Set<Int32>(value, 0);
				PropertyChanged();
			}
		}

		/// <summary>
		/// When true, bubble area rather than radius grows in proportion to the size value.
		/// </summary>
		[DefaultValue(false)]
		[XmlDocDescription("Bubble.UseArea")]
		public bool UseArea
		{
			get
			{
				return m_propBool;
			}
			set
			{
				m_propBool = m_propPath.Set<Boolean>(value, 2);
				PropertyChanged();
			}
		}

		private static class BubbleIndexes
		{
			public const int IndexFirst = 0;
			public const int IndexSecond = 1;
			public const int IndexThird = 2;
		}
	}
}
