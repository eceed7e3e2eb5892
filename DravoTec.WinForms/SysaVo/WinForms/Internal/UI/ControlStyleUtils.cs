using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal.UI
{
	/// <summary>
	/// How a button of the library's dialogs and drop-downs looks.
	/// </summary>
	public enum ButtonStyles
	{
		/// <summary>No border, no background.</summary>
		None,
		/// <summary>The system button look.</summary>
		Default,
		/// <summary>A flat button with a thin border.</summary>
		Standard,
		/// <summary>A flat button shown pressed (its drop-down is open).</summary>
		Checked,
	}

	/// <summary>
	/// The common look of the library's dialogs, drop-downs and buttons.
	/// </summary>
	public static class ControlStyleUtils
	{
		public static readonly Color BorderHighlightColor = Color.FromArgb(51, 153, 255);
		public static readonly Color BorderHoverColor = Color.FromArgb(102, 178, 255);
		public static readonly Color BorderInactiveColor = SystemColors.ControlLight;
		public static readonly Color HighlightBackgroundColor = Color.FromArgb(204, 232, 255);

		/// <summary>
		/// The font of the dialogs.
		/// </summary>
		public static Font UIFont
		{
			get { return SystemFonts.MessageBoxFont ?? Control.DefaultFont; }
		}

		/// <summary>
		/// Gives <paramref name="control"/> (and with <paramref name="recursive"/> its child controls) the dialog font and colours.
		/// </summary>
		public static void ApplyStandardControlStyles(Control control, bool recursive)
		{
			if (control == null)
				return;
			control.Font = UIFont;
			if (control is Form || control is UserControl || control is Panel)
				control.BackColor = SystemColors.Control;
			if (!recursive)
				return;
			foreach (Control child in control.Controls)
				ApplyStandardControlStyles(child, true);
		}

		/// <summary>
		/// Derives the two colours of a menu gradient from <paramref name="baseColor"/>: a lighter one and the colour itself.
		/// </summary>
		public static void GetMenuColors(Color baseColor, out Color light, out Color dark)
		{
			light = ControlPaint.LightLight(baseColor);
			dark = baseColor;
		}

		public static void ApplyButtonStyles(ButtonBase button, ButtonStyles style)
		{
			if (button == null)
				return;
			switch (style)
			{
				case ButtonStyles.None:
					button.FlatStyle = FlatStyle.Flat;
					button.FlatAppearance.BorderSize = 0;
					button.BackColor = Color.Transparent;
					break;
				case ButtonStyles.Default:
					button.FlatStyle = FlatStyle.System;
					break;
				case ButtonStyles.Standard:
					button.FlatStyle = FlatStyle.Flat;
					button.FlatAppearance.BorderSize = 1;
					button.FlatAppearance.BorderColor = BorderInactiveColor;
					button.FlatAppearance.MouseOverBackColor = HighlightBackgroundColor;
					button.BackColor = SystemColors.Control;
					break;
				case ButtonStyles.Checked:
					button.FlatStyle = FlatStyle.Flat;
					button.FlatAppearance.BorderSize = 1;
					button.FlatAppearance.BorderColor = BorderHighlightColor;
					button.BackColor = HighlightBackgroundColor;
					break;
			}
		}
	}
}
