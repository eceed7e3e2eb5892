/*
 * Collects diagnostic text and optionally a graphics surface for visual debugging, with flags
 * deciding which of the two may be used. The Errors flag permits appending to the text buffer, and
 * the Warnings flag permits fetching the graphics object. CreateDescriber maps a shape or
 * vectorial brush to a sink. ElementDescriber writes a shape's properties to the log and paints a
 * dashed outline of its bounds, each only when the matching flag is set, so the log's own guards
 * never throw.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.VectorialEngine;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Diagnostics
{
	internal class DiagnosticLog
	{
		#region Fields

		private RenderContext host;
		private StringBuilder text;
		private IGraphicsEx graphics;
		private DiagnosticFlags flags;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Text-only log: it has no graphics surface and only the Errors flag, so GetGraphics
		/// throws.
		/// </summary>
		public DiagnosticLog(RenderContext host)
			: this(host, (IGraphicsEx) null, DiagnosticFlags.Errors)
		{
		}

		public DiagnosticLog(RenderContext host, IGraphicsEx graphics, DiagnosticFlags flags)
		{
			this.graphics = graphics;
			text = new StringBuilder();
			this.host = host;
			this.flags = flags;
		}
		
		#endregion
		
		#region Properties

		public DiagnosticFlags GetFlags()
		{
			return flags;
		}

		public RenderContext GetHost()
		{
			return host;
		}
		
		public string GetText()
		{
			return text.ToString();
		}

		/// <summary>
		/// Throws InvalidOperationException unless Warnings is set, even when a graphics object was
		/// supplied.
		/// </summary>
		public IGraphicsEx GetGraphics()
		{
			if ((this.GetFlags() & DiagnosticFlags.Warnings) == 0)
				throw new InvalidOperationException();
			return graphics;
		}
		
		#endregion
		
		#region Methods

		/// <summary>
		/// Requires the Errors flag; without it every write, including those from WriteLine and
		/// WriteSeparator, throws InvalidOperationException.
		/// </summary>
		public void Write(string value)
		{
			if ((this.GetFlags() & DiagnosticFlags.Errors) == 0)
				throw new InvalidOperationException();
			text.Append(value);
		}
		
		public void WriteLine(string value)
		{
			this.Write(value);
			this.Write(Environment.NewLine);
		}
		
		public void WriteSeparator()
		{
			this.WriteLine("=======================");
		}
		
		#region Statics

		/// <summary>
		/// Chooses a sink by the target's runtime type; a null target fails every type test and so
		/// throws ArgumentException.
		/// </summary>
		public static IDiagnosticSink CreateDescriber(object target)
		{
			IDiagnosticSink describer = null;

			if (target is PathShape)
				describer = new ElementDescriber((PathShape) target);
			else if (target is VectorialLinearBrush)
				describer = new LinearBrushPainter((VectorialLinearBrush) target);
			else if (target is VectorialRadialBrush)
				describer = new RadialBrushPainter((VectorialRadialBrush) target);
			else
				throw new ArgumentException("The target is not a valid type.");

			return describer;
		}

		#endregion

		#endregion
	}

	internal class ElementDescriber : IDiagnosticSink
	{
		#region Fields

		private PathShape shape;
		
		#endregion
		
		#region Constructors
		
		public ElementDescriber(PathShape shape)
		{
			this.shape = shape;
		}
		
		#endregion

		#region Methods

		private void DumpState(DiagnosticLog log)
		{
			log.Write(string.Concat((object) "Bounds: ", (object) shape.Options, (object) Environment.NewLine));
			Opacity opacity = shape.Opacity;
			log.Write(string.Concat((object) "Opacity: ", (object) opacity.Value(), (object) Environment.NewLine));
			log.Write(string.Concat((object) "Color: ", (object) shape.FillColor, (object) Environment.NewLine));
			// A null BrushKey is printed as the literal text null.
			log.Write(string.Concat((object) "Brush: ", shape.BrushKey == null ? (object) "null" : shape.BrushKey, (object) Environment.NewLine));
			log.WriteLine(string.Concat("Mask: ", ((object) shape.Mask).ToString()));

			string pen;
			if (shape.Data == null)
			{
				pen = "None";
			}
			else
			{
				// Builds text such as #FF0000 (Thickness: 2) from the pen data's color and
				// thickness.
				object[] parts = new object[4];
				parts[0] = ColorTranslator.ToHtml(shape.Data.GetColor());
				parts[1] = " (Thickness: ";
				parts[2] = shape.Data.GetThickness();
				parts[3] = ")";
				pen = string.Concat(parts);
			}
			log.WriteLine(string.Concat("Pen: ", pen));
			log.WriteLine(string.Concat((object) "BlendingMode: ", (object) shape.BlendingMode2));
			log.WriteLine(string.Concat((object) "Flags:", (object) shape.Flags));
		}
		
		private void PaintBounds(IGraphicsEx graphics)
		{
			Pen pen = new Pen(Color.Salmon, 3f);
			pen.DashStyle = DashStyle.Dash;
			// The null brush means the rectangle at shape.Options is outlined only, not filled.
			graphics.PaintRectangle((Brush) null, pen, shape.Options);
			pen.Dispose();
		}
		
		/// <summary>
		/// Each flag is checked before calling into the log, so a log with only one flag set gets
		/// only text or only painting, and no exception.
		/// </summary>
		public void DescribeTo(DiagnosticLog log)
		{
			if ((log.GetFlags() & DiagnosticFlags.Errors) != 0)
				this.DumpState(log);

			if ((log.GetFlags() & DiagnosticFlags.Warnings) != 0)
				this.PaintBounds(log.GetGraphics());
		}
		
		void IDiagnosticSink.Write(DiagnosticLog log)
		{
			this.DescribeTo(log);
		}

		#endregion
	}
}
