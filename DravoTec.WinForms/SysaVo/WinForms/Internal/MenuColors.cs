/*
 * Gives menu colours as static properties that are worked out again on every read from system and
 * professional colours, except the two fixed separator shades; the not-selected and selected
 * backgrounds reuse the gradient start and end.
 */
#region using

using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal.UI;

#endregion

namespace SysaVo.WinForms.Internal
{
	public class MenuColors
	{
		public static Color MenuGradientStart 
		{
			get
			{
				// Only the first derived colour is used; dark is discarded.
				ControlStyleUtils.GetMenuColors(SystemColors.Control, out Color light, out Color dark);
				return light;
			}
		}

		public static Color MenuGradientEnd 
		{
			get
			{
				return SystemColors.Control;
			}
		}

		public static Color MenuBackNotSelected 
		{
			get
			{
				// Follows MenuGradientStart, so it changes whenever SystemColors.Control does.
				return MenuGradientStart;
			}
		}

		public static Color MenuBackSelected 
		{
			get
			{
				// Follows MenuGradientEnd, which is plain SystemColors.Control.
				return MenuGradientEnd;
			}
		}

		public static Color MenuBorderHighlighted 
		{
			get
			{
				return SystemColors.MenuHighlight;
			}
		}

		public static Color MenuBackHighlighted 
		{
			get
			{
				return ProfessionalColors.MenuItemSelectedGradientEnd;
			}
		}

		public static Color MenuBorderSelected 
		{
			get
			{
				return SystemColors.ControlDark;
			}
		}

		public static Color MenuBorderSeparatorLight 
		{
			get
			{
				return Color.FromArgb(217, 214, 214);
			}
		}

		public static Color MenuBorderSeparatorDark 
		{
			get
			{
				return Color.FromArgb(199, 197, 197);
			}
		}
	}
}
