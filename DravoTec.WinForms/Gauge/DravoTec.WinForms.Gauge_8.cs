/*
 * Picks an extra overlay painter for a gauge from its license state and runs it over the gauge's
 * rendering area. CreatePainter checks License.IsValid first and then IsEvaluation, so it returns
 * the error painter, the logo painter or nothing. Paint builds a new painter on each call and
 * draws it between Save and Restore on the graphics object. Each nested painter derives from
 * ContentPainter, which holds the gauge and picks black or white from the gauge's BackColor.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	internal class GaugePainter
	{
		private readonly BaseGauge gauge;

		public GaugePainter(BaseGauge gauge)
		{
			this.gauge = gauge;
		}

		/// <summary>
		/// Builds a painter only to report which state applies and then discards it, so each call
		/// constructs a new painter; for an evaluation license that means a new tree controller.
		/// </summary>
		public PainterState GetActivePainter()
		{
			PainterState state;
			this.CreatePainter(out state);
			return state;
		}

		/// <summary>
		/// Draws nothing when there is no painter or the rendering size is empty. The Save and
		/// Restore pair keeps the painter's changes from staying on the caller's graphics object.
		/// </summary>
		public void Paint(IGraphicsEx graphics)
		{
			Size size = default(Size);
			PainterState state;
			GaugePainter.ContentPainter painter = this.CreatePainter(out state);
			if (painter != null)
			{
				size = this.gauge.RenderingSystem.GetSize();
				if (!size.IsEmpty)
				{
					object saved = graphics.Save();
					painter.Paint(graphics);
					graphics.Restore(saved);
				}
			}
		}

		private GaugePainter.ContentPainter CreatePainter(out PainterState state)
		{
			GaugePainter.ContentPainter result;
			// A licence that fails its check takes priority over the logo; its status number is
			// shown in the error message.
			if (!this.gauge.License.IsValid())
			{
				GaugePainter.LicenseErrorPainter errorPainter = new GaugePainter.LicenseErrorPainter(this.gauge);
				state = PainterState.Notice;
				result = errorPainter;
			}
			else if (this.gauge.License.IsEvaluation())
			{
				GaugePainter.NagLogoPainter logoPainter = new GaugePainter.NagLogoPainter(this.gauge);
				state = PainterState.Notice;
				result = logoPainter;
			}
			else
			{
				// State None with no painter means Paint draws nothing extra.
				state = PainterState.None;
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Draws the evaluation logo through its own small element tree: a root container inside a
		/// background layer, driven by a GaugeTreeController on the gauge's surface.
		/// </summary>
		private class NagLogoPainter : GaugePainter.ContentPainter
		{
			private readonly ElementContainer root;

			private readonly GaugeTreeController controller;

			private GaugeTreeNode logoNode;

			public NagLogoPainter(BaseGauge gauge) : base(gauge)
			{
				this.root = new ElementContainer();
				// OnRootChanged is the only place that adds the logo to the root, so the logo
				// appears only after the root raises an attribute change.
				this.root.AddAttributeChangedHandler(new LayerAttributeChangedHandler(this.OnRootChanged));
				this.controller = new GaugeTreeController(new GaugeElementFactory(), gauge.RenderingSystem.Surface, this.root);
				GaugeLayerNode layer = new GaugeLayerNode(GaugeLayerType.Background);
				layer.AddChild(this.root);
				this.controller.Layers.AddNode(layer);
			}

			/// <summary>
			/// Reads logoNode, which Paint sets just before painting, so this handler depends on
			/// Paint having run first. Worked example: with a 200x100 area (ratio 0.5) and a logo
			/// 40 wide and 30 high (ratio 0.75), the scale is 0.5 * 0.5 * (40/30) ≈ 0.333. A logo
			/// 40 wide and 10 high would get 0.5. Each call adds another container to the root.
			/// </summary>
			private void OnRootChanged(object sender, RenderEventArgs e)
			{
				SizeF size = (SizeF)this.gauge.RenderingSystem.GetSize();
				VectorGaugeNode logo = new VectorGaugeNode(this.gauge, new FixedColor(Color.Red), this.logoNode);
				// Compares the logo's aspect ratio (height over width) with the client area's
				// height-to-width ratio. When the logo is relatively taller, its size is scaled
				// down so it fits the height rather than the width.
				if (logo.RootElement.Height / logo.RootElement.Width > size.Height / size.Width)
				{
					((GaugeItem)logo).SetScaleFactor(0.5f * (size.Height / size.Width) * (logo.RootElement.Width / logo.RootElement.Height));
				}
				else
				{
					((GaugeItem)logo).SetScaleFactor(0.5f);
				}
				ElementContainer container = new ElementContainer();
				container.Children.Add(logo);
				this.root.Children.Add(container);
				((GaugeItem)container).Add(new PointF(0.5f, -(size.Height / size.Width) / 2f));
			}

			/// <summary>
			/// Vertical gauges use the vertical logo resource and all other gauges use the
			/// horizontal one. The cached node is disposed in the finally block even when drawing
			/// throws, so logoNode holds a usable node only while this method runs.
			/// </summary>
			public override void Paint(IGraphicsEx graphics)
			{
				GaugeTreeNode node;
				string logoName;
				if (!(this.gauge is VerticalGauge))
				{
					logoName = "HorizontalNagLogo";
				}
				else
				{
					logoName = "VerticalNagLogo";
				}
				node = this.gauge.Cache.FindNode(new Customization.ImageElement(logoName));
				this.logoNode = node;
				try
				{
					this.DrawBackground(graphics);
					this.controller.Paint(graphics);
					this.controller.RenderToImage(graphics);
				}
				finally
				{
					if (node != null)
					{
						node.Dispose();
					}
				}
			}

			/// <summary>
			/// Draws the normal gauge layout first. It then covers the whole rendering size with
			/// the back colour at alpha 100 of 255, which dims the gauge under the logo.
			/// </summary>
			private void DrawBackground(IGraphicsEx graphics)
			{
				// DrawLayout runs between Lock() and Unlock() on License, and these calls stay paired
				// around it.
				this.gauge.License.Lock();
				this.gauge.DrawLayout(graphics);
				this.gauge.License.Unlock();
				SolidBrush brush = new SolidBrush(Color.FromArgb(100, this.gauge.BackColor));
				try
				{
					graphics.PaintRectangle(brush, null, 0, 0, this.gauge.RenderingSystem.GetSize().Width, this.gauge.RenderingSystem.GetSize().Height);
				}
				finally
				{
					if (brush != null)
					{
						brush.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Shows a centred message from the "LicError" resource. The message is filled with the
		/// product name, the numeric license status and the company name.
		/// </summary>
		private class LicenseErrorPainter : GaugePainter.ContentPainter
		{
			public LicenseErrorPainter(BaseGauge gauge) : base(gauge)
			{
			}

			public override void Paint(IGraphicsEx graphics)
			{
				string message = ResourceText.GetInstance().GetString("LicError", new object[]
				{
					AssemblyMetadata.GetInstance().GetProduct(),
					(int)this.gauge.License.GetStatus(),
					AssemblyMetadata.GetInstance().GetCompany()
				});
				// The font, format and brush each get their own try/finally, so they are disposed
				// in the reverse order of creation even if drawing fails.
				Font font = ShareUtils.CreateCaptionFont();
				try
				{
					StringFormat format = new StringFormat();
					try
					{
						format.Alignment = StringAlignment.Center;
						format.LineAlignment = StringAlignment.Center;
						SolidBrush brush = new SolidBrush(this.GetBackgroundColor());
						try
						{
							graphics.DrawString(message, font, brush, new Rectangle(Point.Empty, this.gauge.RenderingSystem.GetSize()), format);
						}
						finally
						{
							if (brush != null)
							{
								brush.Dispose();
							}
						}
					}
					finally
					{
						if (format != null)
						{
							format.Dispose();
						}
					}
				}
				finally
				{
					if (font != null)
					{
						font.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Draws the license notice text in the strip between the bottom of the chart area and the
		/// bottom of the surface.
		/// </summary>
		private class LicenseTextPainter : GaugePainter.ContentPainter
		{
			private const SmoothFlags KeptSmoothFlags = (SmoothFlags)15;

			private const SmoothFlags TextSmoothFlag = (SmoothFlags)64;

			public LicenseTextPainter(BaseGauge gauge) : base(gauge)
			{
			}

			/// <summary>
			/// Returns the smaller of the surface width and the chart height.
			/// </summary>
			private int GetAvailableHeight()
			{
				Size totalSize = this.gauge.RenderingSystem.Surface.GetSize();
				Size chartSize = this.gauge.RenderingSystem.GetSize();
				return Math.Min(totalSize.Width, chartSize.Height);
			}

			/// <summary>
			/// Returns 1 when the notice fits at this font size, and otherwise the shrink factor
			/// needed. For example, text 300 wide in a chart 240 wide gives min(1, 0.8) = 0.8 when
			/// height is not the limit.
			/// </summary>
			private float MeasureScale(IGraphicsEx graphics, float fontSize)
			{
				Font font = ShareUtils.CreateCaptionFont(fontSize);
				float result;
				try
				{
					SizeF textSize = graphics.MeasureString(this.gauge.License.GetNoticeText(), font, 0, false);
					result = Math.Min(1f, Math.Min((float)this.GetAvailableHeight() / textSize.Height, (float)this.gauge.RenderingSystem.GetSize().Width / textSize.Width));
				}
				finally
				{
					if (font != null)
					{
						font.Dispose();
					}
				}
				return result;
			}

			/// <summary>
			/// Tries 10, 8, 6, 5 and 4 points in turn and keeps the first size whose scale is
			/// exactly 1. If none fits, it falls back to 4. The scale value is used only for this
			/// test.
			/// </summary>
			public override void Paint(IGraphicsEx graphics)
			{
				float scale = 0f;
				float fontSize = 0f;
				float[] sizes = new float[]
				{
					10f,
					8f,
					6f,
					5f,
					4f
				};
				int index = 0;
				while (index < sizes.Length)
				{
					scale = this.MeasureScale(graphics, sizes[index]);
					if (scale == 1f || index == sizes.Length - 1)
					{
						fontSize = sizes[index];
						break;
					}
					index++;
				}
				// The strip starts at y = chart height, has the chart's width and takes the rest
				// of the surface height. A surface 300 high with a chart 260 high gives a 40-unit
				// strip.
				RectangleF bounds = new RectangleF(new PointF(0f, (float)this.gauge.RenderingSystem.GetSize().Height), new SizeF((float)this.gauge.RenderingSystem.GetSize().Width, (float)(this.gauge.RenderingSystem.Surface.GetSize().Height - this.gauge.RenderingSystem.GetSize().Height)));
				Font font = ShareUtils.CreateCaptionFont(fontSize);
				try
				{
					StringFormat format = new StringFormat();
					try
					{
						format.LineAlignment = StringAlignment.Far;
						format.Alignment = StringAlignment.Center;
						format.FormatFlags |= StringFormatFlags.NoClip;
						// Keeps only the current bits in KeptSmoothFlags, adds TextSmoothFlag, and
						// leaves that setting on the graphics object after returning.
						graphics.Smooth = (graphics.Smooth & KeptSmoothFlags) | TextSmoothFlag;
						SolidBrush brush = new SolidBrush(this.GetBackgroundColor());
						try
						{
							graphics.DrawString(this.gauge.License.GetNoticeText().Trim(), font, brush, bounds, format);
						}
						finally
						{
							if (brush != null)
							{
								brush.Dispose();
							}
						}
					}
					finally
					{
						if (format != null)
						{
							format.Dispose();
						}
					}
				}
				finally
				{
					if (font != null)
					{
						font.Dispose();
					}
				}
			}

		}

		/// <summary>
		/// Base for the overlay painters. It holds the gauge and provides a text colour that
		/// contrasts with the gauge background.
		/// </summary>
		private abstract class ContentPainter
		{
			protected readonly BaseGauge gauge;

			public abstract void Paint(IGraphicsEx graphics);

			protected ContentPainter(BaseGauge gauge)
			{
				this.gauge = gauge;
			}

			/// <summary>
			/// Brightness runs from 0 to 1, so the threshold is 0.6. A white background (brightness
			/// 1, giving 255) gets black text, and a black background (0) gets white text.
			/// </summary>
			protected Color GetBackgroundColor()
			{
				if (this.gauge.BackColor.GetBrightness() * 255f >= 153f)
				{
					return Color.Black;
				}
				return Color.White;
			}

		}

	}

}
