/*
 * Drop-down button offering five text rotations in degrees, each shown as a 16-by-16 icon,
 * arranged two per row.
 */
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
	class TextOrientationButton : DropDownImageButton
	{
		public TextOrientationButton() 
		{
			RespectImageSize = true;
			ItemsPerRow = 2;
			ImageList = new ImageList();
			ImageList.ImageSize = new Size(16, 16);
			ImageList.Images.AddStrip(DravoTec.WinForms.Properties.Resources.TextOrientation);
			// Values are boxed shorts, so code reading Value must unbox to short rather than int;
			// the order runs 0, 90, -90, -45, 45.
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[0], Value = (short)0 });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[1], Value = (short)90 });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[2], Value = (short)(-90) });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[3], Value = (short)(-45) });
			Items.Add(new DropDownButtonOption() { Image = ImageList.Images[4], Value = (short)45 });
		}
	}
}
