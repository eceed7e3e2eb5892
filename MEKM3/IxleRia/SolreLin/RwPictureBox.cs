/*
 * Keeps the assigned picture together with a greyed copy and shows one of them depending on
 * Enabled; the Image getter always returns the enabled picture.
 */
using System.Windows.Forms;
using System.Drawing;

namespace IxleRia.SolreLin
{
	public class RwPictureBox : PictureBox
	{
		protected Image DisabledImage;
		protected Image EnabledImage;

		public RwPictureBox() : base()
		{ }

		public new Image Image
		{
			get { return EnabledImage; }
			set
			{
				if (value != null)
				{
					EnabledImage = value;
					// The grey copy is made once, at assignment, and is drawn against the
					// BackColor at that moment.
					DisabledImage = GrayImage(value);
					if (this.Enabled)
						base.Image = EnabledImage;
					else
						base.Image = DisabledImage;
				}
				else
				{
					// Null clears both pictures and the displayed image.
					EnabledImage = value;
					DisabledImage = value;
					base.Image = value;
				}
			}
		}

		protected override void OnEnabledChanged(System.EventArgs e)
		{
			base.OnEnabledChanged(e);
			if (this.Enabled)
				base.Image = EnabledImage;
			else
				base.Image = DisabledImage;
			this.Invalidate();
		}

		/// <summary>
		/// Liefert grau dargestelltes Bild.
		/// </summary>
		protected Image GrayImage(Image image)
		{
			Bitmap bmp = new Bitmap(image.Width, image.Height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				ControlPaint.DrawImageDisabled(g, image, 0, 0, this.BackColor);
			}
			return bmp;
		}
	}
}
