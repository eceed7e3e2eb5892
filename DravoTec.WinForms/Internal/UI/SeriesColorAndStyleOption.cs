/*
 * A drop-down options form that edits the look of one chart series, or of the chart-wide
 * attributes, in three groups: marker shape and size, line or border effect, color, style and
 * width, and fill scheme, colors and hatch pattern. LoadState picks the target through the Series
 * property. LoadData then fills the option lists with preview images drawn in the target's colors
 * and copies the target's values into the controls. Each control change goes to
 * HandlePropertyChanged, which writes all control values through the static ApplyToSeries and
 * reloads the form, so previews and enabled states follow the new values. Change handlers are
 * detached around each load, because loading sets selections that would otherwise re-enter the
 * handler.
 */
namespace DravoTec.WinForms.Internal.UI
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using FillMode = DravoTec.WinForms.FillMode;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DravoTec.WinForms.Adornments;
	using SysaVo.WinForms.Internal;
	using SysaVo.WinForms.Internal.UI;


	/// <summary>
	/// The constructor creates nothing, and InitializeForm builds the controls through
	/// InitializeControls, so the control fields stay null until InitializeForm has run.
	/// </summary>
	internal class SeriesColorAndStyleOption : DropDownMenuForm
	{
		/// <summary>
		/// Half the width of one marker slot: each marker preview is 2 * ColorWidth = 16 pixels
		/// wide and is drawn centered at ColorWidth within its slot, while pattern previews use 4 *
		/// ColorWidth = 32.
		/// </summary>
		private const int ColorWidth = 8;
		private const int ColorHeight = 32;
		private const int Margin = 16;

		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private LineThicknessButton m_lineWidthDropdown;
		private ColorPickerButton m_lineColorpicker;
		private LineStyleButton m_lineStyleDropdown;
		/// <summary>
		/// Lists the BorderEffect values, and its selection decides whether the line color picker
		/// is enabled.
		/// </summary>
		private SysaVo.WinForms.Internal.UI.DropDownImageButton m_lineEffectDropdown;
		/// <summary>
		/// Caption of the line section; its parent panel is what SetSectionEnabled turns on and
		/// off, and LoadSelections switches its text between Line and Border.
		/// </summary>
		private System.Windows.Forms.Label m_lineBorderLabel;
		private ColorPickerButton m_fillColorpicker;
		private SysaVo.WinForms.Internal.UI.DropDownImageButton m_fillPatternDropdown;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown m_markerSizeNumericUpDown;
		/// <summary>
		/// Lists the FillMode values, and the selected mode decides which of the other fill
		/// controls are enabled.
		/// </summary>
		private SysaVo.WinForms.Internal.UI.DropDownImageButton m_fillSchemeDropdown;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private ColorPickerButton m_fillAlternateColorpicker;
		private SysaVo.WinForms.Internal.UI.DropDownImageButton m_shapeDropdown;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Its meaning depends on the gallery: border visibility alone, or border visibility
		/// together with using the border for lines (see LoadSelections and ApplyToSeries).
		/// </summary>
		private System.Windows.Forms.CheckBox m_useBorderCheckbox;

		/// <summary>
		/// Works out which attributes the form edits from the loaded state, and runs again on every
		/// access. A hit-test element whose context is a SeriesPointIndex selects that series when
		/// the index is in range. A null context, or an index below 0 or at least Series.Count,
		/// falls back to AllSeries: with 2 series, index 3 gives AllSeries.
		/// </summary>
		private SeriesAttributes Series
		{
			get
			{
				if (LoadedState is IHitTestElement)
				{
					SeriesPointIndex pointIndex = ((IHitTestElement)LoadedState).Context as SeriesPointIndex;

					if (pointIndex == null)
						return Chart.AllSeries;

					else if (pointIndex.series >= Chart.Series.Count)
						return Chart.AllSeries;

					else if (pointIndex.series < 0)
						return Chart.AllSeries;

					else
						return Chart.Series[pointIndex.series];
				}

				// A PointAttributesUIObject picks its series by indexing Chart.Series with its
				// Series value.
				PointAttributesUIObject pointAttributes = LoadedState as PointAttributesUIObject;

				if (pointAttributes != null)
					return Chart.Series[pointAttributes.Series];

				// Any other state, including null, edits the chart-wide attributes.
				return Chart.AllSeries;
			}
		}

		/// <summary>
		/// Returns the 11 fixed shapes in a set order, then Template if a template is defined, then
		/// Picture if an image is available, so the array holds 11, 12 or 13 entries. Each shape's
		/// index equals the index of its preview in the strip made by CreateMarkerIcon, and
		/// Picture, when present, is last.
		/// </summary>
		internal static MarkerShape[] GetMarkerShapes(bool imageIsAvailable, bool templateIsdefined)
		{
			List<MarkerShape> list = new List<MarkerShape>();
			list.AddRange(new MarkerShape[]{
				MarkerShape.None,
				MarkerShape.Rect,
				MarkerShape.Triangle,
				MarkerShape.VerticalLine,
				MarkerShape.X,
				MarkerShape.Circle,
				MarkerShape.Cross,
				MarkerShape.Diamond,
				MarkerShape.HorizontalLine,
				MarkerShape.InvertedTriangle,
				MarkerShape.Marble
			});
			if (templateIsdefined)
				list.Add(MarkerShape.Template);
			if (imageIsAvailable)
				list.Add(MarkerShape.Picture);
			return list.ToArray();
		}

		/// <summary>
		/// Draws one strip of marker previews, 16 pixels per shape and 12 high, which is later
		/// sliced into 16x12 images in array order. Each shape is painted with size 4 around the
		/// slot center (ColorWidth, 6), and Template entries go through the template painter with
		/// markerTemplate. The caller owns the returned bitmap.
		/// </summary>
		internal static Bitmap CreateMarkerIcon(Color color, BorderEffect borderEffect, Color borderColor, MarkerShape[] markerShapes, Image markerImage, string markerTemplate)
		{
			int noOfItems = markerShapes.Length;
			// margin is 1 only when the list is longer than the 11 fixed shapes and an image was
			// passed, which is when the last entry is Picture as InitOptionSets calls it. That
			// entry is then drawn from markerImage instead of being painted. Example: 12 shapes
			// plus an image give margin 1, a width of 16 * 13 = 208 pixels, 11 painted shapes and
			// the image in slot 11.
			int margin = (noOfItems > 11 && markerImage != null) ? 1 : 0;
			Bitmap image = new Bitmap(ColorWidth * (noOfItems + margin) * 2, 12);
			int noOfItemsToRender = noOfItems - margin;
			Graphics graphics = Graphics.FromImage(image);

			// Starts from transparent, so everything outside the markers stays see-through in the
			// image list.
			graphics.Clear(Color.Transparent);

			Brush brush = new SolidBrush(color);
			// The outline color comes from CreatePen: it is borderColor when borderEffect is None,
			// otherwise a color derived from color by the effect.
			Pen pen = CreatePen(1, DashStyle.Solid, color, borderEffect, borderColor);
			
			graphics.SmoothingMode = SmoothingMode.AntiAlias;

			IGraphicsEx igraphics = new GraphicsEx(graphics);

			for (int n = 0; n < noOfItemsToRender; n++)
			{
				int startX = n * ColorWidth * 2;

				if (markerShapes[n] == MarkerShape.Template)
				{
					// Template markers use the same center and size as other shapes, and continue
					// skips the regular shape painter for them.
					DravoTec.WinForms.SeriesPainter.PaintTemplateMarker(igraphics, startX + ColorWidth, 6, 4, brush, pen, pen, false, markerTemplate);
					continue;
				}
				
				DravoTec.WinForms.SeriesPainter.PaintMarkerShape(igraphics, startX + ColorWidth, 6, 4, markerShapes[n], brush, pen, pen, false, null, null, color);
			}

			if (margin == 1)
			{
				int startX = noOfItemsToRender * ColorWidth * 2;
				// Copies the 16x16 source region at x 96 of markerImage into a 12x12 box indented
				// 3 pixels into the last slot. With 12 shapes, startX is 11 * 16 = 176, so the box
				// covers x 179 up to 191.
				igraphics.DrawImage(markerImage, new Rectangle(startX + 3, 0, 12, 12), 96, 0, 16, 16, GraphicsUnit.Pixel, (ImageAttributes)null);
			}

			// The Graphics and pen are disposed here, while the bitmap stays alive for the caller.
			graphics.Dispose();
			pen.Dispose();

			return image;
		}

		/// <summary>
		/// Builds the outline pen for marker previews. An empty color first becomes black, so the
		/// effect has a base to derive from. With effect None the input color is dropped and
		/// borderColor is used as given.
		/// </summary>
		private static Pen CreatePen(int width, DashStyle dashStyle, Color color, BorderEffect borderEffect, Color borderColor)
		{
			if (color.IsEmpty)
				color = Color.Black;

			if (borderEffect == BorderEffect.None)
				color = borderColor;
			else
				color = DravoTec.WinForms.SeriesPainter.GetBorderColor(borderEffect, color);

			Pen pen = new Pen(color, (float)width);
			pen.DashStyle = dashStyle;
			return pen;
		}

		/// <summary>
		/// Draws 53 hatch tiles of 32x16 side by side, 1696 pixels wide in total. Tile n is filled
		/// with the HatchStyle whose value is n and outlined in the system dark control color.
		/// InitOptionSets slices the strip back into 32x16 images, so tile order equals HatchStyle
		/// value order.
		/// </summary>
		internal static Bitmap CreateHatchStrip(Color backColor, Color foreColor)
		{
			const int itemSizeX = 32;
			const int itemSizeY = 16;
			Bitmap image = new Bitmap(itemSizeX * 53, itemSizeY);
			Graphics graphics = Graphics.FromImage(image);

			for (int n = 0; n < 53; n++)
			{
				Brush brush = new HatchBrush((HatchStyle)n, backColor, foreColor);
				Rectangle rc = new Rectangle(n * itemSizeX, 0, itemSizeX, itemSizeY);

				graphics.FillRectangle(brush, rc);
				graphics.DrawRectangle(SystemPens.ControlDarkDark, rc);

				// Each brush is disposed inside the loop once its tile is filled.
				brush.Dispose();
			}

			graphics.Dispose();

			return image;
		}

		/// <summary>
		/// Sets each label's caption from the string table by key, with a colon added to the
		/// pattern caption. LoadSelections also sets m_lineBorderLabel, so whichever of the two
		/// runs last decides that text.
		/// </summary>
		protected override void LoadStrings(IAmbient ambient)
		{
			label3.Text = ((IStringAmbient)ambient).GetStringFromTable("Size");
			label2.Text = ((IStringAmbient)ambient).GetStringFromTable("Shape");
			label1.Text = ((IStringAmbient)ambient).GetStringFromTable("Marker");
			label13.Text = ((IStringAmbient)ambient).GetStringFromTable("Pattern") + ":";
			label12.Text = ((IStringAmbient)ambient).GetStringFromTable("Alternate");
			label10.Text = ((IStringAmbient)ambient).GetStringFromTable("Color");
			label11.Text = ((IStringAmbient)ambient).GetStringFromTable("Scheme");
			label9.Text = ((IStringAmbient)ambient).GetStringFromTable("Fill");
			label8.Text = ((IStringAmbient)ambient).GetStringFromTable("Weight");
			label7.Text = ((IStringAmbient)ambient).GetStringFromTable("Style");
			label6.Text = ((IStringAmbient)ambient).GetStringFromTable("Color");
			label5.Text = ((IStringAmbient)ambient).GetStringFromTable("Effect");
			m_lineBorderLabel.Text = ((IStringAmbient)ambient).GetStringFromTable("Lines");
		}

		/// <summary>
		/// Rebuilds the option lists, gives the three color pickers the chart palette and the
		/// chart's default color for the target's Series value, then copies the current values in.
		/// InitOptionSets runs first so the dropdowns already hold the items whose values
		/// LoadSelections selects.
		/// </summary>
		private void LoadData()
		{
			this.InitOptionSets();

			this.m_fillColorpicker.Palette = this.Chart.Palette;
			this.m_lineColorpicker.Palette = this.Chart.Palette;
			this.m_fillAlternateColorpicker.Palette = this.Chart.Palette;

			this.m_fillColorpicker.DefaultColor = ((IAmbient)Chart).GetDefaultSeriesColor(Series.Series);
			this.m_lineColorpicker.DefaultColor = ((IAmbient)Chart).GetDefaultSeriesColor(Series.Series);
			this.m_fillAlternateColorpicker.DefaultColor = ((IAmbient)Chart).GetDefaultSeriesColor(Series.Series);

			this.LoadSelections();
		}

		/// <summary>
		/// Copies the target's attributes into the controls and decides which controls are enabled.
		/// The decision rests on the gallery's TypeProp flags, on whether the gallery is Bar, and
		/// on whether the target is GlobalAttributes, which disables all three color pickers and
		/// the pattern list.
		/// </summary>
		private void LoadSelections()
		{
			bool	supportsMarkers;
			bool	useOwnLine;
			bool	supportsFill;
			bool	supportsLines;
			bool	isGlobalAttributes;

			// Markers are offered when the gallery type has the Marker flag, or, for Bar
			// galleries, only when the Bar gallery's ShowMarkers is on.
			if ((Series.TypeProp & GalleryProp.Marker) != 0)
				supportsMarkers = true;
			else if (Series.Gallery == Gallery.Bar)
				supportsMarkers = ((DravoTec.WinForms.Galleries.Bar)Series.GalleryType).ShowMarkers;
			else
				supportsMarkers = false;
			// useOwnLine means the gallery draws a connecting line with its own pen, with NeedPen
			// and Connected both set; the line section then edits Line style and width instead of
			// Border's. Fill controls are offered with the Axis flag, or with the Marker flag
			// through supportsLines.
			useOwnLine = (Series.TypeProp & GalleryProp.NeedPen) != 0 && (Series.TypeProp & GalleryProp.Connected) != 0;
			supportsFill = (Series.TypeProp & GalleryProp.Axis) != 0;
			supportsLines = (Series.TypeProp & GalleryProp.Marker) != 0;
			isGlobalAttributes = Series is GlobalAttributes;

			// Without marker support the shape list shows None, whatever MarkerShape holds.
			m_shapeDropdown.SelectedValue = supportsMarkers ? Series.MarkerShape : MarkerShape.None;
			// MarkerSize must lie within the control's range of 0 to 100 set in
			// InitializeControls, or the assignment throws.
			m_markerSizeNumericUpDown.Value = Series.MarkerSize;

			// Without NeedPen the box means the border is visible. With NeedPen it means the
			// border is both visible and used for lines, so a visible border with UseForLines off
			// shows unchecked.
			m_useBorderCheckbox.Checked = (Series.TypeProp & GalleryProp.NeedPen) == 0 ? Series.Border.Visible : (Series.Border.Visible && Series.Border.UseForLines);
			m_markerSizeNumericUpDown.Enabled = m_shapeDropdown.Enabled = supportsMarkers;

			// The caption reads Line only for a gallery with its own line that is not using the
			// border for it, and the checkbox reads ShowBorder or UseBorderForLines to match.
			m_lineBorderLabel.Text = ((IStringAmbient)Ambient).GetStringFromTable((useOwnLine && !Series.Border.UseForLines) ? "Line" : "Border");
			m_useBorderCheckbox.Text = ((IStringAmbient)Ambient).GetStringFromTable(!useOwnLine ? "ShowBorder" : "UseBorderForLines");

			// The line section is disabled when the gallery has no line of its own and the border
			// is hidden; the marker and fill controls sit in other panels and are not affected.
			this.SetSectionEnabled(useOwnLine || Series.Border.Visible);

			// The effect list can be used when the checkbox is on, or for a pen-drawn gallery with
			// no marker shape.
			m_lineEffectDropdown.Enabled = m_useBorderCheckbox.Checked || ((Series.TypeProp & GalleryProp.NeedPen) != 0 && Series.MarkerShape == MarkerShape.None);
			// A manual line color is offered only with effect None, as in CreatePen, where any
			// other effect derives the outline color; it is also disabled for GlobalAttributes.
			m_lineColorpicker.Enabled = m_lineEffectDropdown.Enabled && Series.Border.Effect == BorderEffect.None && !isGlobalAttributes;
			m_lineEffectDropdown.SelectedValue = Series.Border.Effect;
			// With the checkbox on, the picker shows the border color; otherwise it shows the
			// series color.
			m_lineColorpicker.SelectedColor = m_useBorderCheckbox.Checked ? Series.Border.Color : Series.Color;

			// Own-line galleries take style and width from Line, others from Border. The width is
			// cast to int because the width list holds int values, and HandlePropertyChanged
			// narrows it back to short.
			m_lineStyleDropdown.SelectedValue = useOwnLine ? Series.Line.Style : Series.Border.Style;
			m_lineWidthDropdown.SelectedValue = (int)(useOwnLine ? Series.Line.Width : Series.Border.Width);

			// The alternate color is offered only for Pattern and Gradient, the pattern only for
			// Monochrome and Pattern, and the main color for every mode except Monochrome. None of
			// them is offered for GlobalAttributes, or for galleries with neither the Axis nor the
			// Marker flag.
			m_fillAlternateColorpicker.Enabled = (supportsFill || supportsLines) && (Series.FillMode == FillMode.Pattern || Series.FillMode == FillMode.Gradient) && !isGlobalAttributes;
			m_fillPatternDropdown.Enabled = (supportsFill || supportsLines) && (Series.FillMode == FillMode.Monochrome || 
				Series.FillMode == FillMode.Pattern) && !(Series is GlobalAttributes);
			m_fillColorpicker.Enabled = (supportsFill || supportsLines) && !isGlobalAttributes && Series.FillMode != FillMode.Monochrome;

			m_fillSchemeDropdown.SelectedValue = Series.FillMode;
			m_fillColorpicker.SelectedColor = Series.Color;
			m_fillAlternateColorpicker.SelectedColor = Series.AlternateColor;
			m_fillPatternDropdown.SelectedValue = Series.Pattern;
		}

		/// <summary>
		/// Writes a full set of option values to series, and sets each property only when the new
		/// value differs from the current one. borderStyle and fillMode are read through .Value, so
		/// callers pass them non-null. A null borderEffect means None, a null borderWidth leaves
		/// both widths alone, and a null hatch leaves the pattern alone.
		/// </summary>
		internal static void ApplyToSeries(	Chart						chart,
											SeriesAttributes				series, 
											MarkerShape shape,
											bool useBorder,
											short markerSize, 
											BorderEffect? borderEffect,
											Color borderColor, 
											DashStyle? borderStyle, 
											short? borderWidth,
											FillMode? fillMode,
											Color fillColor,
											Color alternateColor,
											HatchStyle? hatch)
		{
			BorderEffect resolvedBorderEffect;
			Color newAlternateColor;
			Color newColor;

			//
			// Marker shape
			// 
			if (shape != series.MarkerShape)
				series.MarkerShape = shape;

			// 
			// Marker size
			// 
			if (markerSize != series.MarkerSize)
				series.MarkerSize = markerSize;

			//
			// Border effect
			// 
			if (borderEffect != null)
				resolvedBorderEffect = borderEffect.Value;
			else
				resolvedBorderEffect = BorderEffect.None;

			// Border style and then fill mode are written next. The pattern and color steps below
			// test the fillMode argument, not the series, to decide what to write.
			if (resolvedBorderEffect != series.Border.Effect)
				series.Border.Effect = resolvedBorderEffect;

			// 
			// Border style
			// 
			if (borderStyle.Value != series.Border.Style)
				series.Border.Style = borderStyle.Value;

			// 
			// Border width
			// 
			if (borderWidth != null && borderWidth.Value != series.Border.Width)
				series.Border.Width = borderWidth.Value;

			// 
			// Fill mode
			// 
			if (fillMode.Value != series.FillMode)
				series.FillMode = fillMode.Value;

			// Pattern
			if (hatch != null && (fillMode.Value == FillMode.Monochrome || fillMode.Value == FillMode.Pattern) && hatch.Value != series.Pattern)
			{
				// Reached only with a non-null hatch, in Monochrome or Pattern mode, that differs
				// from the current pattern.
				series.Pattern = hatch.Value;
				// The border color is reset after a pattern change. For a series other than
				// GlobalAttributes, the border color step below then compares the picker color
				// against the reset value and writes it back if they differ.
				series.Border.ResetColor();
			}

			// Colors belong to single series: GlobalAttributes keeps its colors whatever the
			// pickers hold.
			if (!(series is GlobalAttributes))
			{
				// 
				// Border color
				// 
				if (borderColor != series.Border.Color)
					series.Border.Color = borderColor;

				// 
				// Fill color
				// 
				if (fillMode.Value == FillMode.Monochrome)
					newColor = Color.Black;
				else
					newColor = fillColor;

				// Monochrome forces black on white: Color becomes Black here and AlternateColor
				// becomes White below, whatever the pickers say.
				if (newColor != series.Color)
					series.Color = newColor;

				// 
				// Fill alternate/secondary color
				// 
				if (fillMode.Value == FillMode.Monochrome)
					newAlternateColor = Color.White;
				else
					newAlternateColor = alternateColor;

				// In Solid mode the alternate color is left as it is, so it survives a switch to
				// Solid and back.
				if (fillMode.Value != FillMode.Solid && newAlternateColor != series.AlternateColor)
					series.AlternateColor = newAlternateColor;
			}

			// For Bar galleries the checkbox maps only to border visibility; for other galleries
			// it drives both Visible and UseForLines.
			if (series.Gallery == Gallery.Bar)
			{
				if (useBorder != series.Border.Visible)
					series.Border.Visible = useBorder;

				// Choosing None clears the stored MarkerShape attribute with a null value instead
				// of keeping None as the value.
				if (shape == MarkerShape.None)
					series.SetAttribute(AttributeCode.MarkerShape, null);

				// On the chart-wide attributes, None or any other shape also turns the Bar
				// gallery's ShowMarkers off or on, and LoadSelections reads that flag to decide
				// whether to offer markers.
				if (series is GlobalAttributes)
					((DravoTec.WinForms.Galleries.Bar)series.GalleryType).ShowMarkers = (shape != MarkerShape.None);
			}
			else
			{
				//
				// Use border for lines
				// 
				if (useBorder != series.Border.UseForLines)
					series.Border.UseForLines = useBorder;

				if (useBorder != series.Border.Visible)
					series.Border.Visible = useBorder;
			}

			// 
			// Line style and width
			// 
			if ((series.TypeProp & GalleryProp.NeedPen) != 0 || series.Border.UseForLines)
			{
				// Line style and width copy the border style and width when the gallery draws with
				// a pen or the border is used for lines. For non-Bar galleries UseForLines was
				// already updated above, so ticking the box takes effect in the same call.
				if (borderStyle.Value != series.Line.Style)
					series.Line.Style = borderStyle.Value;

				if (borderWidth != null && borderWidth.Value != series.Line.Width)
					series.Line.Width = borderWidth.Value;
			}
		}

		#region Constructor
		public SeriesColorAndStyleOption()
		{
		}
		#endregion

		/// <summary>
		/// base.LoadState runs before anything here reads Series. The reload then runs with
		/// handlers detached, so the selections it assigns do not call HandlePropertyChanged and
		/// write back to the series.
		/// </summary>
		public override void LoadState(object state)
		{
			base.LoadState(state);

			// Detaching before the first attach does nothing, because removing a delegate that is
			// not attached leaves an event unchanged.
			this.ReleaseEventHandlers();
			LoadData();
			this.SetupHanlders();
		}

		/// <summary>
		/// Rebuilds the marker, pattern, effect and fill-scheme lists from scratch on every load.
		/// The previews are drawn in the target's current colors, so they change when those colors
		/// change.
		/// </summary>
		private void InitOptionSets()
		{
			Color defaultColor;
			Color defaultBorderColor;
			Color alternateColor;
			MarkerShape[] markerShapes;

			m_shapeDropdown.Items.Clear();
			// Marker images are 16x12, one slot of the CreateMarkerIcon strip, and AddStrip below
			// cuts the strip into images of this size.
			m_shapeDropdown.RespectImageSize = true;
			m_shapeDropdown.ImageList = new ImageList();
			m_shapeDropdown.ImageList.ImageSize = new Size(ColorWidth * 2, 12);

			Palette pal = new Palette(Chart.Palette);

			// For GlobalAttributes the previews use palette series color 0, with border and
			// alternate colors from AdjustBrightness(..., 0.5f). A single series uses its own
			// Color, Border.Color and AlternateColor.
			if (Series is GlobalAttributes)
				defaultColor = pal.GetSeriesColor(0);
			else
				defaultColor = Series.Color;
			if (Series is GlobalAttributes)
				defaultBorderColor = DravoTec.WinForms.ColorTools.AdjustBrightness(pal.GetSeriesColor(0), 0.5f);
			else
				defaultBorderColor = Series.Border.Color;
			if (Series is GlobalAttributes)
				alternateColor = DravoTec.WinForms.ColorTools.AdjustBrightness(pal.GetSeriesColor(0), 0.5f);
			else
				alternateColor = Series.AlternateColor;

			// The same two tests choose both the shape list and the image and template passed to
			// CreateMarkerIcon, which keeps Picture and Template in line with their slots.
			markerShapes = GetMarkerShapes(Series.Picture != null, !string.IsNullOrEmpty(Series.MarkerTemplate));
			this.m_shapeDropdown.ImageList.Images.AddStrip(CreateMarkerIcon(defaultColor, Series.Border.Effect, defaultBorderColor, markerShapes,
				(Series.Picture != null ? DravoTec.WinForms.Properties.Resources.DataFieldType : null),
				!string.IsNullOrEmpty(Series.MarkerTemplate) ? DravoTec.WinForms.Chart.GetVectorTemplate("MarkerIcon") : null));
			// Item n takes strip image n, which works only because the shape array and the strip
			// share one order.
			for (int n = 0; n < markerShapes.Length; n++)
			{
				this.m_shapeDropdown.Items.Add(new DropDownButtonOption
				{
					Image = this.m_shapeDropdown.ImageList.Images[n],
					Value = markerShapes[n]
				});
			}

			m_fillPatternDropdown.Items.Clear();
			m_fillPatternDropdown.RespectImageSize = true;
			m_fillPatternDropdown.ImageList = new ImageList();
			// 32x16 images, the size of the tiles drawn by CreateHatchStrip.
			m_fillPatternDropdown.ImageList.ImageSize = new Size(ColorWidth * 4, 16);
			// Monochrome previews use white and black, the pair ApplyToSeries stores for that
			// mode; other modes use the alternate and main colors chosen above.
			m_fillPatternDropdown.ImageList.Images.AddStrip(
				CreateHatchStrip(
					Series.FillMode == FillMode.Monochrome ? Color.White : alternateColor,
					Series.FillMode == FillMode.Monochrome ? Color.Black : defaultColor
				)
			);
			// 53 items, one per tile, where item n has HatchStyle n as its value.
			for (int n = 0; n < 53; n++)
			{
				m_fillPatternDropdown.Items.Add(new DropDownButtonOption
				{
					Image = m_fillPatternDropdown.ImageList.Images[n],
					Value = (HatchStyle)n
				});
			}

			m_lineEffectDropdown.Items.Clear();
			// One item per BorderEffect value, captioned from the string table with the value's
			// name as key; the FillMode list below follows the same pattern.
			foreach (BorderEffect item in Enum.GetValues(Series.Border.Effect.GetType()))
			{
				m_lineEffectDropdown.Items.Add(new DropDownButtonOption
				{
					Text = ((IStringAmbient)Ambient).GetStringFromTable(item.ToString()),
					Value = item
				});
			}

			m_fillSchemeDropdown.Items.Clear();
			foreach (FillMode item in Enum.GetValues(Series.FillMode.GetType()))
			{
				m_fillSchemeDropdown.Items.Add(new DropDownButtonOption
				{
					Text = ((IStringAmbient)Ambient).GetStringFromTable(item.ToString()),
					Value = item
				});
			}
		}

		/// <summary>
		/// Turns the whole line section on or off through the panel that holds m_lineBorderLabel,
		/// since child controls follow their parent's Enabled state.
		/// </summary>
		private void SetSectionEnabled(bool b)
		{
			m_lineBorderLabel.Parent.Enabled = b;
		}

		/// <summary>
		/// Attaches HandlePropertyChanged to all eleven editing controls. ReleaseEventHandlers must
		/// remove exactly the same set, or a control would stay attached while the form reloads.
		/// </summary>
		private void SetupHanlders()
		{
			m_fillAlternateColorpicker.SelectedColorChanged += new EventHandler(this.HandlePropertyChanged);
			m_fillColorpicker.SelectedColorChanged += new EventHandler(this.HandlePropertyChanged);
			m_fillPatternDropdown.SelectedValueChanged += new EventHandler(this.HandlePropertyChanged);
			m_fillSchemeDropdown.SelectedValueChanged += new EventHandler(this.HandlePropertyChanged);
			m_lineColorpicker.SelectedColorChanged += new EventHandler(this.HandlePropertyChanged);
			m_lineEffectDropdown.SelectedValueChanged += new EventHandler(this.HandlePropertyChanged);
			m_lineStyleDropdown.SelectedValueChanged += new EventHandler(this.HandlePropertyChanged);
			m_lineWidthDropdown.SelectedValueChanged += new EventHandler(this.HandlePropertyChanged);
			m_markerSizeNumericUpDown.ValueChanged += new EventHandler(this.HandlePropertyChanged);
			m_shapeDropdown.SelectedValueChanged += new EventHandler(this.HandlePropertyChanged);
			m_useBorderCheckbox.CheckedChanged += new EventHandler(this.HandlePropertyChanged);
		}

		/// <summary>
		/// Removing new delegate instances works because delegates with the same target and method
		/// compare equal.
		/// </summary>
		private void ReleaseEventHandlers()
		{
			m_fillAlternateColorpicker.SelectedColorChanged -= new EventHandler(this.HandlePropertyChanged);
			m_fillColorpicker.SelectedColorChanged -= new EventHandler(this.HandlePropertyChanged);
			m_fillPatternDropdown.SelectedValueChanged -= new EventHandler(this.HandlePropertyChanged);
			m_fillSchemeDropdown.SelectedValueChanged -= new EventHandler(this.HandlePropertyChanged);
			m_lineColorpicker.SelectedColorChanged -= new EventHandler(this.HandlePropertyChanged);
			m_lineEffectDropdown.SelectedValueChanged -= new EventHandler(this.HandlePropertyChanged);
			m_lineStyleDropdown.SelectedValueChanged -= new EventHandler(this.HandlePropertyChanged);
			m_lineWidthDropdown.SelectedValueChanged -= new EventHandler(this.HandlePropertyChanged);
			m_markerSizeNumericUpDown.ValueChanged -= new EventHandler(this.HandlePropertyChanged);
			m_shapeDropdown.SelectedValueChanged -= new EventHandler(this.HandlePropertyChanged);
			m_useBorderCheckbox.CheckedChanged -= new EventHandler(this.HandlePropertyChanged);
		}

		/// <summary>
		/// 250x225 matches the two docked panels, 80 + 145 pixels high.
		/// </summary>
		public override Size DefaultSize { get { return new Size(250, 225); } }

		/// <summary>
		/// LoadState touches the controls, so InitializeForm must have run before it.
		/// </summary>
		public override void InitializeForm()
		{
			InitializeControls();
		}

		/// <summary>
		/// Handles every control change by writing all current control values to the target, not
		/// only the one that changed, and then reloading. Handlers stay detached for the whole
		/// round, so the reload's assignments do not re-enter here.
		/// </summary>
		private void HandlePropertyChanged(object sender, EventArgs e)
		{
			short? borderWidth;

			ReleaseEventHandlers();

			// The width list holds boxed int values, so the value is unboxed to int before
			// narrowing to short; unboxing straight to short would throw InvalidCastException. No
			// selection gives null, which leaves both widths unchanged.
			if (m_lineWidthDropdown.SelectedValue != null)
				borderWidth = (short)(int)m_lineWidthDropdown.SelectedValue;
			else
				borderWidth = null;
			// The nullable casts turn a list with no selection into null. The shape cast is not
			// nullable, so the shape list must have a selection when this runs.
			ApplyToSeries(
				this.Chart,
				this.Series, 
				(MarkerShape)m_shapeDropdown.SelectedValue,
				m_useBorderCheckbox.Checked,
				(short)m_markerSizeNumericUpDown.Value, 
				(BorderEffect?)m_lineEffectDropdown.SelectedValue,
				m_lineColorpicker.SelectedColor, 
				(DashStyle?)m_lineStyleDropdown.SelectedValue, 
				borderWidth, 
				(FillMode?)m_fillSchemeDropdown.SelectedValue,
				m_fillColorpicker.SelectedColor, 
				m_fillAlternateColorpicker.SelectedColor, 
				(HatchStyle?)m_fillPatternDropdown.SelectedValue
			);

			// The reload redraws previews in the new colors and works out again which controls are
			// enabled; switching the scheme to Monochrome, for example, disables the fill color
			// picker.
			LoadData();
			SetupHanlders();
		}

		#region Dispose
		/// <summary>
		/// Disposes the component container only on explicit disposal, then hands over to the base
		/// class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Builds and lays out the controls. panel1 holds the marker row. panel2 holds panel3, with
		/// the line or border settings, docked left and 120 wide, and panel4, with the fill
		/// settings, docked right and 130 wide.
		/// </summary>
		private void InitializeControls()
		{
			int[] bits;
			this.panel1 = new System.Windows.Forms.Panel();
			this.m_markerSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.m_shapeDropdown = new SysaVo.WinForms.Internal.UI.DropDownImageButton();
			this.m_useBorderCheckbox = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.m_fillPatternDropdown = new SysaVo.WinForms.Internal.UI.DropDownImageButton();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.m_fillAlternateColorpicker = new ColorPickerButton();
			this.m_fillSchemeDropdown = new SysaVo.WinForms.Internal.UI.DropDownImageButton();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.m_fillColorpicker = new ColorPickerButton();
			this.label9 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.m_lineEffectDropdown = new SysaVo.WinForms.Internal.UI.DropDownImageButton();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.m_lineBorderLabel = new System.Windows.Forms.Label();
			this.m_lineWidthDropdown = new LineThicknessButton();
			this.m_lineColorpicker = new ColorPickerButton();
			this.m_lineStyleDropdown = new LineStyleButton();
			// Layout is suspended on every container while controls are added and sized, and
			// resumed at the end, so docking is worked out once.
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_markerSizeNumericUpDown)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.m_markerSizeNumericUpDown);
			this.panel1.Controls.Add(this.m_shapeDropdown);
			this.panel1.Controls.Add(this.m_useBorderCheckbox);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(250, 80);
			this.panel1.TabIndex = 0;
			// 
			// m_markerSizeNumericUpDown
			// 
			this.m_markerSizeNumericUpDown.Location = new System.Drawing.Point(155, 28);
			// A decimal built from its int[] bits with low word 100 and zero scale, so Maximum is
			// 100, while Minimum stays at its default of 0.
			bits = new int[4];
			bits[0] = 100;
			this.m_markerSizeNumericUpDown.Maximum = new decimal(bits);
			this.m_markerSizeNumericUpDown.Name = "m_markerSizeNumericUpDown";
			this.m_markerSizeNumericUpDown.Size = new System.Drawing.Size(42, 20);
			this.m_markerSizeNumericUpDown.TabIndex = 25;
			// 
			// m_shapeDropdown
			// 
			this.m_shapeDropdown.BackColor = System.Drawing.SystemColors.Control;
			this.m_shapeDropdown.ButtonImage = null;
			this.m_shapeDropdown.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.m_shapeDropdown.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_shapeDropdown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_shapeDropdown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_shapeDropdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_shapeDropdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_shapeDropdown.ItemsPerRow = 1;
			this.m_shapeDropdown.Location = new System.Drawing.Point(49, 25);
			this.m_shapeDropdown.Name = "m_shapeDropdown";
			this.m_shapeDropdown.RespectImageSize = false;
			// The lists start with no selection; InitOptionSets and LoadSelections fill them and
			// select values.
			this.m_shapeDropdown.SelectedIndex = -1;
			this.m_shapeDropdown.SelectedValue = null;
			this.m_shapeDropdown.Size = new System.Drawing.Size(67, 23);
			this.m_shapeDropdown.TabIndex = 24;
			this.m_shapeDropdown.UseVisualStyleBackColor = false;
			// 
			// m_useBorderCheckbox
			// 
			this.m_useBorderCheckbox.AutoSize = true;
			this.m_useBorderCheckbox.Location = new System.Drawing.Point(10, 57);
			this.m_useBorderCheckbox.Name = "m_useBorderCheckbox";
			this.m_useBorderCheckbox.Size = new System.Drawing.Size(117, 17);
			this.m_useBorderCheckbox.TabIndex = 3;
			this.m_useBorderCheckbox.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(122, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 13);
			this.label3.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 13);
			this.label1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 80);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(250, 145);
			this.panel2.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.m_fillPatternDropdown);
			this.panel4.Controls.Add(this.label13);
			this.panel4.Controls.Add(this.label12);
			this.panel4.Controls.Add(this.m_fillAlternateColorpicker);
			this.panel4.Controls.Add(this.m_fillSchemeDropdown);
			this.panel4.Controls.Add(this.label10);
			this.panel4.Controls.Add(this.label11);
			this.panel4.Controls.Add(this.m_fillColorpicker);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel4.Location = new System.Drawing.Point(120, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(130, 145);
			this.panel4.TabIndex = 1;
			// 
			// m_fillPatternDropdown
			// 
			this.m_fillPatternDropdown.BackColor = System.Drawing.SystemColors.Control;
			this.m_fillPatternDropdown.ButtonImage = null;
			this.m_fillPatternDropdown.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.m_fillPatternDropdown.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_fillPatternDropdown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_fillPatternDropdown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_fillPatternDropdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_fillPatternDropdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_fillPatternDropdown.ItemsPerRow = 1;
			this.m_fillPatternDropdown.Location = new System.Drawing.Point(60, 112);
			this.m_fillPatternDropdown.Name = "m_fillPatternDropdown";
			this.m_fillPatternDropdown.RespectImageSize = false;
			this.m_fillPatternDropdown.SelectedIndex = -1;
			this.m_fillPatternDropdown.SelectedValue = null;
			this.m_fillPatternDropdown.Size = new System.Drawing.Size(67, 23);
			this.m_fillPatternDropdown.TabIndex = 34;
			this.m_fillPatternDropdown.UseVisualStyleBackColor = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(7, 117);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(44, 13);
			this.label13.TabIndex = 33;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(7, 88);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(52, 13);
			this.label12.TabIndex = 32;
			// 
			// m_fillAlternateColorpicker
			// 
			this.m_fillAlternateColorpicker.BackColor = System.Drawing.SystemColors.Control;
			this.m_fillAlternateColorpicker.DefaultColor = System.Drawing.Color.Empty;
			this.m_fillAlternateColorpicker.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.m_fillAlternateColorpicker.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_fillAlternateColorpicker.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_fillAlternateColorpicker.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_fillAlternateColorpicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_fillAlternateColorpicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_fillAlternateColorpicker.Location = new System.Drawing.Point(60, 83);
			this.m_fillAlternateColorpicker.Name = "m_fillAlternateColorpicker";
			this.m_fillAlternateColorpicker.SelectedColor = System.Drawing.Color.Empty;
			this.m_fillAlternateColorpicker.Size = new System.Drawing.Size(67, 23);
			this.m_fillAlternateColorpicker.TabIndex = 31;
			this.m_fillAlternateColorpicker.UseVisualStyleBackColor = true;
			// 
			// m_fillSchemeDropdown
			// 
			this.m_fillSchemeDropdown.BackColor = System.Drawing.SystemColors.Control;
			this.m_fillSchemeDropdown.ButtonImage = null;
			this.m_fillSchemeDropdown.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.m_fillSchemeDropdown.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_fillSchemeDropdown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_fillSchemeDropdown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_fillSchemeDropdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_fillSchemeDropdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_fillSchemeDropdown.ItemsPerRow = 1;
			this.m_fillSchemeDropdown.Location = new System.Drawing.Point(60, 25);
			this.m_fillSchemeDropdown.Name = "m_fillSchemeDropdown";
			this.m_fillSchemeDropdown.RespectImageSize = false;
			this.m_fillSchemeDropdown.SelectedIndex = -1;
			this.m_fillSchemeDropdown.SelectedValue = null;
			this.m_fillSchemeDropdown.Size = new System.Drawing.Size(67, 23);
			this.m_fillSchemeDropdown.TabIndex = 30;
			this.m_fillSchemeDropdown.UseVisualStyleBackColor = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(7, 59);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(34, 13);
			this.label10.TabIndex = 29;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(7, 30);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(49, 13);
			this.label11.TabIndex = 28;
			// 
			// m_fillColorpicker
			// 
			this.m_fillColorpicker.BackColor = System.Drawing.SystemColors.Control;
			this.m_fillColorpicker.DefaultColor = System.Drawing.Color.Empty;
			this.m_fillColorpicker.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.m_fillColorpicker.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_fillColorpicker.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_fillColorpicker.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_fillColorpicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_fillColorpicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_fillColorpicker.Location = new System.Drawing.Point(60, 54);
			this.m_fillColorpicker.Name = "m_fillColorpicker";
			this.m_fillColorpicker.SelectedColor = System.Drawing.Color.Empty;
			this.m_fillColorpicker.Size = new System.Drawing.Size(67, 23);
			this.m_fillColorpicker.TabIndex = 27;
			this.m_fillColorpicker.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(7, 7);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(19, 13);
			this.label9.TabIndex = 23;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label8);
			this.panel3.Controls.Add(this.m_lineEffectDropdown);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.m_lineBorderLabel);
			this.panel3.Controls.Add(this.m_lineWidthDropdown);
			this.panel3.Controls.Add(this.m_lineColorpicker);
			this.panel3.Controls.Add(this.m_lineStyleDropdown);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(120, 145);
			this.panel3.TabIndex = 0;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(7, 117);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(44, 13);
			this.label8.TabIndex = 27;
			// 
			// m_lineEffectDropdown
			// 
			this.m_lineEffectDropdown.BackColor = System.Drawing.SystemColors.Control;
			this.m_lineEffectDropdown.ButtonImage = null;
			this.m_lineEffectDropdown.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.m_lineEffectDropdown.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_lineEffectDropdown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_lineEffectDropdown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_lineEffectDropdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_lineEffectDropdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_lineEffectDropdown.ItemsPerRow = 1;
			this.m_lineEffectDropdown.Location = new System.Drawing.Point(51, 25);
			this.m_lineEffectDropdown.Name = "m_lineEffectDropdown";
			this.m_lineEffectDropdown.RespectImageSize = false;
			this.m_lineEffectDropdown.SelectedIndex = -1;
			this.m_lineEffectDropdown.SelectedValue = null;
			this.m_lineEffectDropdown.Size = new System.Drawing.Size(67, 23);
			this.m_lineEffectDropdown.TabIndex = 26;
			this.m_lineEffectDropdown.UseVisualStyleBackColor = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(33, 13);
			this.label7.TabIndex = 25;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 59);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(34, 13);
			this.label6.TabIndex = 24;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 30);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(38, 13);
			this.label5.TabIndex = 23;
			// 
			// m_lineBorderLabel
			// 
			this.m_lineBorderLabel.AutoSize = true;
			this.m_lineBorderLabel.Location = new System.Drawing.Point(7, 7);
			this.m_lineBorderLabel.Name = "m_lineBorderLabel";
			this.m_lineBorderLabel.Size = new System.Drawing.Size(32, 13);
			this.m_lineBorderLabel.TabIndex = 22;
			// 
			// m_lineWidthDropdown
			// 
			this.m_lineWidthDropdown.BackColor = System.Drawing.SystemColors.Control;
			this.m_lineWidthDropdown.ButtonImage = null;
			this.m_lineWidthDropdown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.m_lineWidthDropdown.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_lineWidthDropdown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_lineWidthDropdown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_lineWidthDropdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_lineWidthDropdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_lineWidthDropdown.ItemsPerRow = 1;
			this.m_lineWidthDropdown.Location = new System.Drawing.Point(51, 112);
			this.m_lineWidthDropdown.Name = "m_lineWidthDropdown";
			this.m_lineWidthDropdown.RespectImageSize = false;
			this.m_lineWidthDropdown.SelectedIndex = -1;
			this.m_lineWidthDropdown.SelectedValue = null;
			this.m_lineWidthDropdown.Size = new System.Drawing.Size(67, 23);
			this.m_lineWidthDropdown.TabIndex = 21;
			this.m_lineWidthDropdown.UseVisualStyleBackColor = true;
			// 
			// m_lineColorpicker
			// 
			this.m_lineColorpicker.BackColor = System.Drawing.SystemColors.Control;
			this.m_lineColorpicker.DefaultColor = System.Drawing.Color.Empty;
			this.m_lineColorpicker.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.m_lineColorpicker.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_lineColorpicker.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_lineColorpicker.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_lineColorpicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_lineColorpicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_lineColorpicker.Location = new System.Drawing.Point(51, 54);
			this.m_lineColorpicker.Name = "m_lineColorpicker";
			this.m_lineColorpicker.SelectedColor = System.Drawing.Color.Empty;
			this.m_lineColorpicker.Size = new System.Drawing.Size(67, 23);
			this.m_lineColorpicker.TabIndex = 19;
			this.m_lineColorpicker.UseVisualStyleBackColor = true;
			// 
			// m_lineStyleDropdown
			// 
			this.m_lineStyleDropdown.BackColor = System.Drawing.SystemColors.Control;
			this.m_lineStyleDropdown.ButtonImage = null;
			this.m_lineStyleDropdown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.m_lineStyleDropdown.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_lineStyleDropdown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_lineStyleDropdown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_lineStyleDropdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_lineStyleDropdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_lineStyleDropdown.ItemsPerRow = 1;
			this.m_lineStyleDropdown.Location = new System.Drawing.Point(51, 83);
			this.m_lineStyleDropdown.Name = "m_lineStyleDropdown";
			this.m_lineStyleDropdown.RespectImageSize = false;
			this.m_lineStyleDropdown.SelectedIndex = -1;
			this.m_lineStyleDropdown.SelectedValue = null;
			this.m_lineStyleDropdown.Size = new System.Drawing.Size(67, 23);
			this.m_lineStyleDropdown.TabIndex = 20;
			this.m_lineStyleDropdown.UseVisualStyleBackColor = true;
			// 
			// SeriesColorAndStyleOption
			// 
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "SeriesColorAndStyleOption";
			this.Size = new System.Drawing.Size(250, 225);
			// Each SetChildIndex(..., 0) moves a panel to the front, which leaves panel2 at index
			// 0 with panel1 behind it. WinForms docks from the back of that order, so panel1 takes
			// the top 80 pixels and panel2 the 145 below.
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			// PerformLayout on each panel after it resumes applies the deferred layout of its
			// children.
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_markerSizeNumericUpDown)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
