/*
 * Builds a ColorList palette from comment-stripped text lines, adding at most one color per line.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DravoTec.WinForms.Gauge.Customization.Loading
{
	internal sealed class ColorLoader : ResourceLoaderBase
	{
		protected override object CreateTarget()
		{
			return new ColorList();
		}

		protected override ResourceCategory GetKind()
		{
			return ResourceCategory.Palette;
		}

		protected override void ApplyLine(string line, object instance)
		{
			ColorList pal = (ColorList)instance;
			// Only lines starting with upper-case RGB take this path. For example, RGB(255, 128,
			// 0) adds red 255, green 128, blue 0, and an RGB line the pattern rejects adds
			// nothing.
			if (line.StartsWith(@"RGB"))
			{
				Regex regexRGB = new Regex(@"RGB\s*\(\s*(\d{1,3})\s*,\s*(\d{1,3})\s*,\s*(\d{1,3})\s*\)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				Match matchRGB = regexRGB.Match(line);
				if (matchRGB.Success)
				{
					Color col = Color.FromArgb(int.Parse(matchRGB.Groups[1].Value), int.Parse(matchRGB.Groups[2].Value), int.Parse(matchRGB.Groups[3].Value));
					pal.AddColor(col);
				}
				return;
			}

			// Other lines go to ColorConverter, and a line it cannot convert is skipped silently.
			try
			{
				ColorConverter cc = new ColorConverter();
				Color c = (Color)cc.ConvertFrom(line);
				pal.AddColor(c);
			}
			catch (Exception)
			{
			}
		}
	}
}
