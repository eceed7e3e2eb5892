namespace DravoTec.WinForms.Internal.UI
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Picks a font and a text colour: the font family, its size, bold and italic, and the colour
	/// from a colour button. Compact display puts everything in two rows.
	/// </summary>
	[ToolboxItem(false)]
	public class FontPicker : UserControl
	{
		static readonly float[] Sizes = { 6, 7, 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 28, 36, 48, 72 };

		readonly ComboBox familyCombo = new ComboBox();
		readonly ComboBox sizeCombo = new ComboBox();
		readonly CheckBox boldCheck = new CheckBox();
		readonly CheckBox italicCheck = new CheckBox();
		readonly ColorPickerButton colorButton = new ColorPickerButton();
		Font selectedFont;
		bool displayCompact;
		bool showGradientBackground = true;
		bool updating;

		public event EventHandler SelectedFontChanged;
		public event EventHandler SelectedColorChanged;

		public FontPicker()
		{
			familyCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (FontFamily family in FontFamily.Families)
				familyCombo.Items.Add(family.Name);
			sizeCombo.DropDownStyle = ComboBoxStyle.DropDown;
			foreach (float size in Sizes)
				sizeCombo.Items.Add(size.ToString());
			boldCheck.Appearance = Appearance.Button;
			boldCheck.Text = "B";
			boldCheck.Font = new Font(Font, FontStyle.Bold);
			italicCheck.Appearance = Appearance.Button;
			italicCheck.Text = "I";
			italicCheck.Font = new Font(Font, FontStyle.Italic);
			foreach (CheckBox check in new CheckBox[] { boldCheck, italicCheck })
			{
				check.Size = new Size(24, 23);
				check.TextAlign = ContentAlignment.MiddleCenter;
			}

			familyCombo.SelectedIndexChanged += OnFontPartChanged;
			sizeCombo.SelectedIndexChanged += OnFontPartChanged;
			sizeCombo.Validated += OnFontPartChanged;
			boldCheck.CheckedChanged += OnFontPartChanged;
			italicCheck.CheckedChanged += OnFontPartChanged;
			colorButton.SelectedColorChanged += OnColorChanged;

			Controls.AddRange(new Control[] { familyCombo, sizeCombo, boldCheck, italicCheck, colorButton });
			SelectedFont = Control.DefaultFont;
			LayoutParts();
		}

		/// <summary>The font picked.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Font SelectedFont
		{
			get { return selectedFont; }
			set
			{
				if (value == null)
					return;
				selectedFont = value;
				updating = true;
				familyCombo.SelectedItem = value.FontFamily.Name;
				sizeCombo.Text = value.SizeInPoints.ToString();
				boldCheck.Checked = value.Bold;
				italicCheck.Checked = value.Italic;
				updating = false;
			}
		}

		/// <summary>The text colour picked.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color SelectedColor
		{
			get { return colorButton.SelectedColor; }
			set
			{
				updating = true;
				colorButton.SelectedColor = value;
				updating = false;
			}
		}

		/// <summary>The colour the colour button offers as its default.</summary>
		public Color DefaultColor
		{
			get { return colorButton.DefaultColor; }
			set { colorButton.DefaultColor = value; }
		}

		/// <summary>Two rows (family and size; style and colour) instead of one.</summary>
		[DefaultValue(false)]
		public bool DisplayCompact
		{
			get { return displayCompact; }
			set { displayCompact = value; LayoutParts(); }
		}

		/// <summary>Whether the picker paints a gradient behind its parts.</summary>
		[DefaultValue(true)]
		public bool ShowGradientBackground
		{
			get { return showGradientBackground; }
			set { showGradientBackground = value; Invalidate(); }
		}

		void LayoutParts()
		{
			const int gap = 4;
			familyCombo.Location = new Point(0, 0);
			familyCombo.Width = displayCompact ? 120 : 140;
			sizeCombo.Location = new Point(familyCombo.Right + gap, 0);
			sizeCombo.Width = 48;
			int y = displayCompact ? familyCombo.Bottom + gap : 0;
			int x = displayCompact ? 0 : sizeCombo.Right + gap;
			boldCheck.Location = new Point(x, y);
			italicCheck.Location = new Point(boldCheck.Right + gap, y);
			colorButton.Location = new Point(italicCheck.Right + gap, y);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (!showGradientBackground || ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
			{
				base.OnPaintBackground(e);
				return;
			}
			using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, SystemColors.ControlLightLight, SystemColors.Control, 90f))
				e.Graphics.FillRectangle(brush, ClientRectangle);
		}

		void OnFontPartChanged(object sender, EventArgs e)
		{
			if (updating || familyCombo.SelectedItem == null)
				return;
			float size;
			if (!float.TryParse(sizeCombo.Text, out size) || size <= 0)
				size = selectedFont != null ? selectedFont.SizeInPoints : Control.DefaultFont.SizeInPoints;
			FontStyle style = FontStyle.Regular;
			if (boldCheck.Checked)
				style |= FontStyle.Bold;
			if (italicCheck.Checked)
				style |= FontStyle.Italic;
			if (selectedFont != null)
				style |= selectedFont.Style & (FontStyle.Underline | FontStyle.Strikeout);
			Font font;
			try
			{
				font = new Font((string)familyCombo.SelectedItem, size, style, GraphicsUnit.Point);
			}
			catch (ArgumentException)
			{
				// A family without the asked style keeps the font as it was.
				return;
			}
			if (selectedFont != null && selectedFont.Equals(font))
				return;
			selectedFont = font;
			if (SelectedFontChanged != null)
				SelectedFontChanged(this, EventArgs.Empty);
		}

		void OnColorChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			if (SelectedColorChanged != null)
				SelectedColorChanged(this, EventArgs.Empty);
		}
	}
}
