/*
 * Drop-down button offering five pen dash styles, each pictured by a 33-by-15 frame cut from a
 * resource image strip.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
	[ToolboxItem(false)]
	public class LineStyleButton : DropDownImageButton
	{
		public LineStyleButton()
		{
			ImageList = new ImageList();
			ImageList.ImageSize = new Size(33, 15);
			// AddStrip cuts the bitmap into frames of ImageSize, and the option lines below index
			// frames 0 to 4, so the strip needs at least five.
			ImageList.Images.AddStrip(DravoTec.WinForms.Properties.Resources.GridLineStyles);
			// Solid is listed first but uses frame 4, so option order differs from strip order.
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[4], Value = DashStyle.Solid });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[0], Value = DashStyle.Dash });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[1], Value = DashStyle.DashDot });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[2], Value = DashStyle.DashDotDot });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[3], Value = DashStyle.Dot });
		}
	}
}
