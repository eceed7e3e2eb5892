/*
 * Saves and loads the chart's persisted state through binary, template and XML readers and
 * writers, writes data values as text, and renders the frame into bitmaps or metafiles. Both
 * Export overloads go through WriteFormat, which picks a writer and a content mask for each format
 * and then calls SaveToMemory. Import picks a matching reader and passes it to Load. The text
 * format skips the reader path and instead binds a temporary data source. The file also paints
 * onto an outside Graphics, zooms, clears bindings, maps markers to pixels, and runs the license
 * checks behind the background logo and the nag height.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <include file='include.xml' path='//doc/Chart/Class/*'/>
	public partial class Chart : Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler
	{
		/// <summary>
		/// Records an EMF+ dual metafile that uses the given Graphics' device context as its
		/// reference, with bounds running from the origin to size in pixels. The frame then paints
		/// into it. With a stream the output goes there, the object is disposed and null is
		/// returned; without one the caller receives the in-memory metafile and must dispose it.
		/// </summary>
		private Metafile RenderToMetafile(Stream stream, Size size, Graphics graphics)
		{
			Metafile metafile;
			IntPtr hdc;
			Rectangle bounds;

			hdc = graphics.GetHdc();
			bounds = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), size);

			if (stream != null)
			{
				metafile = new Metafile(stream, hdc, bounds, MetafileFrameUnit.Pixel, EmfType.EmfPlusDual);
			}
			else
			{
				metafile = new Metafile(hdc, bounds, MetafileFrameUnit.Pixel, EmfType.EmfPlusDual);
			}

			// The HDC is only needed to create the metafile, so it is released before painting
			// starts.
			graphics.ReleaseHdc(hdc);
			this.frame.PaintToMetafile(metafile, size);

			if (stream != null)
			{
				metafile.Dispose();
				metafile = null;
			}

			return metafile;
		}

		internal Metafile ExportToMetafile(Stream stream)
		{
			IGraphicsEx graphics;
			graphics = this.CreateGraphicsEx();
			// A temporary graphics from CreateGraphicsEx serves only as the reference device, and
			// it is disposed after rendering.
			Metafile metafile = this.RenderToMetafile(stream, this.GetImageSize(), graphics.Graphics);
			((IDisposable)graphics).Dispose();
			return metafile;
		}

		private void WriteDataValues(Stream stream, Encoding encoding)
		{
			// Writes nothing when dataValues2 is null; the ExportXValues style decides whether X
			// values are exported with the data.
			if (this.dataValues2 != null)
			{
				this.dataValues2.ExportToStream(stream, encoding, this.HasChartStyle(ChartStyles.ExportXValues));
			}
		}

		/// <include file='include.xml' path='//doc/ChartFileOperation/Method[@name="Export(DravoTec.WinForms.FileFormat,System.String)"]/*'/>
		public void Export(FileFormat format, string fileName)
		{
			Stream stream;
			// File.Create overwrites an existing file, and the finally block closes it even if
			// writing throws.
			stream = System.IO.File.Create(fileName);

			try
			{
				this.WriteFormat(format, stream);
			}
			finally
			{
				stream.Close();
			}
		}

		/// <include file='include.xml' path='//doc/ChartFileOperation/Method[@name="Import(DravoTec.WinForms.FileFormat,System.String)"]/*'/>
		public void Import(FileFormat format, string fileName)
		{
			Stream stream;
			// FileShare.Read lets other readers open the same file while the import runs.
			stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);

			try
			{
				Import(format, stream);
			}
			finally
			{
				stream.Close();
			}
		}

		/// <include file='include.xml' path='//doc/ChartFileOperation/Method[@name="Import(DravoTec.WinForms.FileFormat,System.IO.Stream)"]/*'/>
		public void Import(FileFormat format, Stream stream)
		{
			IPersistReader reader;

			switch (format)
			{
				case FileFormat.Binary:
				{
					reader = new PersistBinaryRead(stream);
					break;
				}

				case FileFormat.BinaryTemplate:
				{
					reader = new PersistBinaryRead(stream);
					reader.Style |= PersistableStyle.Template;
					break;
				}

				case FileFormat.Xml:
				{
					reader = new PersistXmlRead(stream, this.Culture);
					// The XML reader expects the default contents without the Metafile bit,
					// matching the mask that WriteFormat uses for XML.
					reader.FileContents = (int) (this.defaultFileContents & ~FileContents.Metafile);
					break;
				}

				case FileFormat.Text:
				{
					// The text provider stays bound as DataSource only long enough to build fields
					// from its schema and read the data. The finally block closes the reader and
					// unbinds it, and the method returns before Load because no persist reader
					// exists.
					TextReader textReader = new StreamReader(stream);

					try
					{
						DataSource = new TextProvider(textReader);
						this.DataSourceSettings.FillFromSchema();
						this.DataSourceSettings.ReadData();
					}
					finally
					{
						textReader.Close();
						DataSource = null;
					}

					return;
				}

				default:
				{
					// Bitmap and Metafile are export-only and land here along with undefined
					// values.
					throw new InvalidEnumArgumentException("format", (int) format, typeof(FileFormat));
				}
			}

			Load(reader);
			((IDisposable)reader).Dispose();
		}

		internal void LoadPersisted(IPersistReader reader)
		{
			Load(reader);
		}

		/// <include file='include.xml' path='//doc/ChartFileOperation/Method[@name="Export(System.IO.Stream)"]/*'/>
		public void Export(Stream stream)
		{
			this.WriteFormat(FileFormat.Binary, stream);
		}

		/// <include file='include.xml' path='//doc/ChartFileOperation/Method[@name="Import(System.IO.Stream)"]/*'/>
		public void Import(Stream stream)
		{
			Import(FileFormat.Binary, stream);
		}

		private void WriteFormat(FileFormat format, Stream stream)
		{
			IPersistWriter writer;
			FileContents contents;

			// Runs for every format, including the image and text ones that return early.
			this.RefreshDataAnalysisViews();
			contents = this.defaultFileContents;

			switch (format)
			{
				case FileFormat.Binary:
				{
					writer = new PersistBinaryWrite(stream);
					break;
				}

				case FileFormat.BinaryTemplate:
				{
					writer = new PersistBinaryWrite(stream);
					// Templates write binaryContents instead of the default content mask.
					contents = this.binaryContents;
					break;
				}

				case FileFormat.Xml:
				{
					writer = new PersistXmlWrite(stream, this.Culture);
					contents = contents & ~FileContents.Metafile;
					break;
				}

				case FileFormat.Text:
				{
					// Encoding.Unicode writes the text as UTF-16 little-endian.
					this.WriteDataValues(stream, Encoding.Unicode);

					return;
				}

				case FileFormat.Bitmap:
				{
					this.ExportToBitmap(stream);

					return;
				}

				case FileFormat.Metafile:
				{
					// The returned metafile is null here because a stream is supplied.
					this.ExportToMetafile(stream);

					return;
				}

				default:
				{
					throw new InvalidEnumArgumentException("format", (int) format, typeof(FileFormat));
				}
			}

			this.SaveToMemory(writer, contents, true);
			((IDisposable)writer).Dispose();
		}

		/// <summary>
		/// Stamps the content mask on the writer and records exportFlag before Save runs.
		/// Afterwards it hands over whatever Save left in memoryStream and clears the field, so the
		/// caller owns the result and the next save cannot return it again.
		/// </summary>
		internal MemoryStream SaveToMemory(IPersistWriter writer, FileContents contents, bool exportFlag)
		{
			MemoryStream result;

			writer.FileContents = (int) contents;
			this.exportFlag = exportFlag;
			Save(writer);
			result = this.memoryStream;
			this.memoryStream = null;
			return result;
		}

		/// <include file='include.xml' path='//doc/Chart/Method[@name="Reset()"]/*'/>
		public void Reset()
		{
			// Clears all render state first, then loads the defaults through an empty PersistInit
			// reader. Random data and the chart area are reset after that, and the final repaint
			// forces a full layout recalculation.
			this.ResetByFlags(RenderFlags.Everything);

			using (PersistInit init = new PersistInit(PersistableStyle.None))
			{
				Load(init);
			}

			if (this.randomData != null)
			{
				this.randomData.Reset();
			}

			this.chartArea.Discard();
			this.RepaintChart(RepaintFlags.RecalcLayoutFull);
		}

		/// <include file='include.xml' path='//doc/ChartFileOperation/Method[@name="MarkerToPixel(System.Int32,System.Int32)"]/*'/>
		public Point MarkerToPixel(int series, int point)
		{
			SeriesPainter painter;
			AttributesBase attributes;
			double xValue;

			painter = this.seriesPainter;

			// Without a live painter a temporary one is built so the method works before the first
			// paint.
			if (painter == null)
			{
				painter = new SeriesPainter(this, false);
			}

			attributes = painter.GetSeriesAttributes(series);
			xValue = painter.GetXValue(series, point, attributes.axisX, attributes.typeProp);

			// Non-centered series are shifted into their own slot within the category. For
			// example, volume 80 gives 0.8, and sideBySide 2 gives slotWidth 0.4 and margin 0.1.
			// If one earlier series shares the pane, slot is 1 and the offset is 0.1 + 1.5 × 0.4 =
			// 0.7.
			if ((attributes.typeProp & GalleryProp.Centered) == 0)
			{
				double volume = attributes.volume / 100d;
				int paneIndex = attributes.axisY.Pane.Index;
				int sideBySide = this.scaleLayout.m_paneInfo[paneIndex].sideBySide;
				double slotWidth = volume / sideBySide;
				double margin = (1d - volume) / 2d;
				double slot = 0d;

				// Only earlier series in the same pane that are not centered take up slots before
				// this one.
				for (int i = 0; i < series; i++)
				{
					AttributesBase other = painter.GetSeriesAttributes(i);

					if (other.axisY.Pane.Index == paneIndex && (other.typeProp & GalleryProp.Centered) == 0)
					{
						slot++;
					}
				}

				xValue += margin + (slot + 0.5) * slotWidth;
			}

			int pixelX = attributes.axisX.ComputeScaledOffset(this.scaleLayout, attributes.axisX.Scale, xValue);
			int pixelY = attributes.axisY.ValueToPixel(this.Data[series, point]);
			return new Point(pixelX, pixelY);
		}

		/// <include file='include.xml' path='//doc/Chart/Method[@name="Paint(System.Drawing.Graphics,System.Drawing.Rectangle,DravoTec.WinForms.PaintStyles)"]/*'/>
		public void Paint(Graphics g, Rectangle r, PaintStyles paintFlags)
		{
			IGraphicsEx graphics;
			PaintBar paintBar;
			Point[] points;

			this.ApplyRepaintFlags(false, false, true);
			graphics = new GraphicsEx(g, false);
			// PaintStyles values are reused directly as PaintBar bits, and the Graphics bit is
			// always added.
			paintBar = (DravoTec.WinForms.Adornments.Internal.PaintBar) paintFlags;
			paintBar |= DravoTec.WinForms.Adornments.Internal.PaintBar.Graphics;

			// For printing, the two corners of r are converted from page to device space and the
			// page unit becomes pixels, so r is in printer pixels. The printer DPI is stored as
			// the layout's logical units.
			if ((paintFlags & PaintStyles.Print) != 0)
			{
				points = new Point[2];
				points[0] = new Point(r.X, r.Y);
				points[1] = new Point(r.Right, r.Bottom);
				g.TransformPoints(CoordinateSpace.Device, CoordinateSpace.Page, points);
				r.X = points[0].X;
				r.Y = points[0].Y;
				r.Width = points[1].X - points[0].X;
				r.Height = points[1].Y - points[0].Y;
				g.PageUnit = GraphicsUnit.Pixel;
				this.scaleLayout.m_logicalUnitsX = (short) g.DpiX;
				this.scaleLayout.m_logicalUnitsY = (short) g.DpiY;

				// Print mode is flagged only when a nonzero DPI was read.
				if (this.scaleLayout.m_logicalUnitsX != 0 || this.scaleLayout.m_logicalUnitsY != 0)
				{
					paintBar |= DravoTec.WinForms.Adornments.Internal.PaintBar.Print;
					this.scaleLayout.m_flags |= ScaleFlags.Print;
				}
			}

			// A pending layout recalculation is done once here and its bit cleared, so the frame
			// paints with a current layout.
			if ((this.scaleLayout.m_pendingUpdates & RepaintFlags.RecalcLayout) != 0)
			{
				this.scaleLayout.Initialize();
				this.scaleLayout.m_pendingUpdates &= ~RepaintFlags.RecalcLayout;
			}

			this.frame.PaintToGraphics(graphics, ref r, paintBar);
			// The logical units go back to zero so the printer DPI does not persist into later
			// paints.
			this.scaleLayout.m_logicalUnitsX = this.scaleLayout.m_logicalUnitsY = 0;
			((IDisposable)graphics).Dispose();
		}

		/// <include file='include.xml' path='//doc/Chart/Method[@name="ZoomToPercentage(System.Int32)"]/*'/>
		public void ZoomToPercentage(int percentage)
		{
			Rectangle bounds;
			double factor;

			// Zoom is turned off and the layout redone first, so the bounds are the unzoomed plot
			// area.
			Zoom = false;
			this.LayoutChart();
			bounds = this.scaleLayout.m_plotAreaBounds;
			// At 200 the factor is (0.5 − 1) / 2 = −0.25, so each side moves in by a quarter and
			// the width halves. At 50 the factor is 0.5 and the width doubles.
			factor = (100.0 / percentage - 1) / 2;
			bounds.Inflate((int) (bounds.Width * factor), (int) (bounds.Height * factor));
			this.Zoom = true;
			this.ApplyUserZoom(bounds.X, bounds.Y, bounds.Right, bounds.Bottom);
			this.LayoutChart();
		}

		/// <include file='include.xml' path='//doc/Chart/Method[@name="ZoomToWindow(System.Int32,System.Int32,System.Int32,System.Int32)"]/*'/>
		public void ZoomToWindow(int x1, int y1, int x2, int y2)
		{
			// The size is brought up to date first so the window coordinates match the current
			// layout.
			UpdateSizeNow();
			this.ApplyUserZoom(x1, y1, x2, y2);
		}

		/// <include file='include.xml' path='//doc/Chart/Method[@name="ClearBindings()"]/*'/>
		public void ClearBindings()
		{
			// SeriesAttributes may be null, so its bindings are cleared only when it is present.
			if (this.SeriesAttributes != null)
			{
				this.SeriesAttributes.ClearBindings();
			}

			this.AxisXCollection.ClearBindings();
			this.AllSeries.ResetBindings();
			((Collection<DataField>) this.DataSourceSettings.DataFields).Clear();
			this.DataSourceSettings.Transformers.Clear();
			// DataBind in the repaint flags makes the chart rebind with the cleared settings.
			this.RepaintChart(RepaintFlags.RecalcLayout | RepaintFlags.DataBind);
		}

		/// <summary>
		/// Returns at once when the license is valid. In check-only mode an evaluation license also
		/// returns unchanged. Otherwise the license is revalidated, and then either the background
		/// logo is updated or the license info is refreshed.
		/// </summary>
		private void ApplyRepaintFlags(bool allowReset, bool checkOnly, bool updateBackground)
		{
			bool evaluation;

			evaluation = this.licenseInfo.IsEvaluation();

			if (this.licenseInfo.IsValid(checkOnly))
			{
				return;
			}

			if (checkOnly && evaluation)
			{
				return;
			}

			this.licenseInfo = this.licenseInfo.Revalidate(true, allowReset);

			if (updateBackground)
			{
				this.UpdateBackground();
			}
			else
			{
				this.licenseInfo.Refresh();
			}
		}

		internal void UpdateBackground()
		{
			DevStudioLogoAdornment logo;

			// The logo is found by checking whether the frame's current background is a
			// DevStudioLogoAdornment.
			logo = this.frame.Background as DevStudioLogoAdornment;

			// An evaluation license attaches a logo when none is present; any other license
			// detaches an existing logo.
			if (this.licenseInfo.IsEvaluation())
			{
				if (logo == null)
				{
					logo = new DevStudioLogoAdornment(this);
					logo.AttachBackground();
				}
			}
			else if (logo != null)
			{
				logo.DetachBackground();
			}
		}

		internal int NagMessageHeight
		{
			get
			{
				// Height is 15 only when a nag message exists and the license check fails;
				// otherwise it is 0.
				if (this.licenseInfo.GetNagMessage() == null)
				{
					return 0;
				}

				if (this.licenseInfo.IsValid(true))
				{
					return 0;
				}

				return 15;
			}
		}
	}
}
