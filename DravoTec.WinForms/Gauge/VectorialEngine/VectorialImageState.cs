using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Xml;
using DravoTec.WinForms.Gauge.VectorialEngine.Readers;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
	/// <summary>
	/// A vector image read from SVG: its size, its shapes (paths, polygons, rectangles, each a
	/// layer with its fill, opacity and mask kinds) and its gradient brushes. Create makes the
	/// drawable shapes of the image.
	/// </summary>
	internal sealed class VectorialImageState : IPersistable, IDisposable
	{
		private LayerCollection2 layers = new LayerCollection2();

		private VectorialBrushCollection brushes = new VectorialBrushCollection();

		private SizeF size = SizeF.Empty;

		private System.Collections.ArrayList preferredLocation = new System.Collections.ArrayList();

		/// <summary>
		/// The calibration points the image brings (GaugeElementPersister: the element, its
		/// location and the gauge type it is meant for), such as the centre a needle turns on.
		/// </summary>
		public System.Collections.ArrayList PreferredLocation
		{
			get { return this.preferredLocation; }
		}

		/// <summary>
		/// The size of the image in its own units.
		/// </summary>
		public SizeF Size
		{
			get { return this.size; }
		}

		public int LayerCount
		{
			get { return this.layers.Count; }
		}

		/// <summary>
		/// The gauge type named by a gauge class name; NotSet for any other class.
		/// </summary>
		public static GaugeType ResolveGaugeType(string typeName)
		{
			if (typeName != null && Enum.IsDefined(typeof(GaugeType), typeName))
				return (GaugeType)Enum.Parse(typeof(GaugeType), typeName);
			return GaugeType.NotSet;
		}

		public void Load(Stream stream)
		{
			this.Load(new StreamReader(stream));
		}

		/// <summary>
		/// Reads an SVG document: the size from the root element, the gradients as brushes and
		/// the shapes as layers, with what their enclosing groups give them.
		/// </summary>
		public void Load(TextReader reader)
		{
			this.Clear();
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Ignore;
			settings.XmlResolver = null;
			settings.IgnoreComments = true;
			using (XmlReader xml = XmlReader.Create(reader, settings))
			{
				Stack<GroupInfo> groups = new Stack<GroupInfo>();
				groups.Push(new GroupInfo());
				while (xml.Read())
				{
					if (xml.NodeType == XmlNodeType.EndElement)
					{
						if (xml.LocalName == "g" && groups.Count > 1)
							groups.Pop();
						continue;
					}
					if (xml.NodeType != XmlNodeType.Element)
						continue;
					GroupInfo group = groups.Peek();
					switch (xml.LocalName)
					{
						case "svg":
							this.ReadSize(xml);
							break;
						case "g":
							if (!xml.IsEmptyElement)
							{
								GroupInfo child = new GroupInfo(group, xml);
								xml.MoveToElement();
								groups.Push(child);
							}
							break;
						case "path":
							this.AddShape(new VectorialPathReader(), xml, group);
							break;
						case "polygon":
						case "polyline":
							this.AddShape(new VectorialPolygonReader(), xml, group);
							break;
						case "rect":
							this.AddShape(new VectorialRectangleReader(), xml, group);
							break;
						case "linearGradient":
							this.AddBrush(new VectorialLinearBrush(), xml, group);
							break;
						case "radialGradient":
							this.AddBrush(new VectorialRadialBrush(), xml, group);
							break;
					}
				}
			}
		}

		private void ReadSize(XmlReader xml)
		{
			string width = xml.GetAttribute("width");
			string height = xml.GetAttribute("height");
			string viewBox = xml.GetAttribute("viewBox");
			if (!string.IsNullOrEmpty(viewBox))
			{
				string[] parts = viewBox.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length == 4)
				{
					this.size = new SizeF(ReadLength(parts[2]), ReadLength(parts[3]));
					return;
				}
			}
			if (!string.IsNullOrEmpty(width) && !string.IsNullOrEmpty(height))
				this.size = new SizeF(ReadLength(width), ReadLength(height));
		}

		private static float ReadLength(string value)
		{
			value = value.Trim();
			int end = value.Length;
			while (end > 0 && !char.IsDigit(value[end - 1]) && value[end - 1] != '.')
				end--;
			return float.Parse(value.Substring(0, end), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		private void AddShape(ShapeReaderBase shapeReader, XmlReader xml, GroupInfo group)
		{
			shapeReader.ReadElement(xml, group);
			xml.MoveToElement();
			this.layers.AddLayer(shapeReader.Shape);
		}

		private void AddBrush(VectorialBrush brush, XmlReader xml, GroupInfo group)
		{
			using (XmlReader subtree = xml.ReadSubtree())
			{
				subtree.Read();
				brush.Process(subtree, group);
			}
			this.brushes.AddBrush(brush);
		}

		/// <summary>
		/// The drawable shapes of the image, mirrored horizontally when inverted.
		/// </summary>
		public RenderContext Create(bool inverted)
		{
			ShapeCollection shapes = new ShapeCollection();
			using (Matrix mirror = new Matrix())
			{
				if (inverted)
				{
					mirror.Translate(this.size.Width, 0f);
					mirror.Scale(-1f, 1f);
				}
				for (int i = 0; i < this.layers.Count; i++)
				{
					IVectorialPath layer = this.layers.GetLayer(i);
					GraphicsPath path = layer.CreatePath();
					if (inverted)
						path.Transform(mirror);
					shapes.Add(new PathShape(layer, path));
				}
			}
			return new RenderContext(shapes, this.brushes, new RectangleF(PointF.Empty, this.size));
		}

		private void Clear()
		{
			this.layers.Dispose();
			this.brushes.Dispose();
			this.layers = new LayerCollection2();
			this.brushes = new VectorialBrushCollection();
			this.size = SizeF.Empty;
		}

		public void Dispose()
		{
			this.layers.Dispose();
			this.brushes.Dispose();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			writer.Write("Width", this.size.Width);
			writer.Write("Height", this.size.Height);
			writer.WriteCollection("Layers", this.layers, typeof(LayerCollection2), null);
			writer.WriteCollection("Brushes", this.brushes, typeof(VectorialBrushCollection), null);
			writer.WriteCollection("PreferredLocation", this.preferredLocation, typeof(System.Collections.ArrayList), typeof(GaugeElementPersister));
		}

		void IPersistable.Load(IPersistReader reader)
		{
			float width = 0f;
			float height = 0f;
			reader.Read("Width", ref width);
			reader.Read("Height", ref height);
			this.size = new SizeF(width, height);
			bool found;
			LayerCollection2 readLayers = (LayerCollection2)reader.ReadCollection("Layers", this.layers, typeof(LayerCollection2), null, out found);
			if (found && readLayers != null)
				this.layers = readLayers;
			VectorialBrushCollection readBrushes = (VectorialBrushCollection)reader.ReadCollection("Brushes", this.brushes, typeof(VectorialBrushCollection), null, out found);
			if (found && readBrushes != null)
				this.brushes = readBrushes;
			System.Collections.ArrayList readLocations = (System.Collections.ArrayList)reader.ReadCollection("PreferredLocation", this.preferredLocation, typeof(System.Collections.ArrayList), typeof(GaugeElementPersister), out found);
			if (found && readLocations != null)
				this.preferredLocation = readLocations;
		}
	}
}
