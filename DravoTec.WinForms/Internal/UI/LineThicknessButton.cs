/*
 * Drop-down button offering line thicknesses 1 to 5 as boxed int values, each pictured by a
 * 52-by-15 frame from a resource strip.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
	[ToolboxItem(false)]
	public class LineThicknessButton : DropDownImageButton
	{
		public LineThicknessButton()
		{
			ImageList = new ImageList();
			ImageList.ImageSize = new Size(52, 15);
			ImageList.Images.AddStrip(DravoTec.WinForms.Properties.Resources.GridLineThickness);
			// Frames follow strip order: frame 0 is thickness 1 and frame 4 is thickness 5, so the
			// option index plus one equals the value.
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[0], Value = 1 });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[1], Value = 2 });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[2], Value = 3 });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[3], Value = 4 });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[4], Value = 5 });
		}
	}
}
