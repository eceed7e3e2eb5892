/*
 * Shows a small bordered panel with an icon, a wrapped message and an optional bold title, plus a
 * lazily loaded image list that supplies the icons. SetStyle picks the icon from the strip by edit
 * action and, for Add and Move, also sets the background. SetTitle puts the message below the icon
 * when a title shows, or beside it otherwise. updateLayout then recomputes how far the message may
 * grow, and resizing does the same.
 */
namespace DravoTec.WinForms.Internal.UI
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;

	[ToolboxItem(false)]
	internal class InfoLabel : UserControl
	{
		private EditAction m_iconType;
		private System.ComponentModel.IContainer m_Components;
		private System.Windows.Forms.Label m_label;
		private System.Windows.Forms.PictureBox m_pictureBox;
		private System.Windows.Forms.Label m_labelTitle;

		public InfoLabel()
		{
			InitializeComponent();
			// Needs InitializeComponent to have run first, since it assigns the picture box image.
			SetStyle(EditAction.Add);
			m_labelTitle.Font = new Font(Font, FontStyle.Bold);
			updateLayout();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			updateLayout();
		}

		private void updateLayout()
		{
			// Message width is what remains right of it minus a 4px margin, e.g. 220 - 26 - 4 =
			// 190; in AutoSize mode height is capped at 1000 instead of the remaining height.
			m_label.MaximumSize = new Size(Size.Width - m_label.Left - 4, AutoSize ? 1000 : (Size.Height - m_label.Top - 4));
		}

		public EditAction GetStyle()		{return m_iconType;}
		public void SetStyle(EditAction iconType)
		{
			m_iconType = iconType;
			// Remove and Edit change only the icon, so they keep whatever BackColor was set
			// before.
			switch (iconType)
			{
				case EditAction.Remove:
					m_pictureBox.Image = IconStrip.GetFifthIcon();
					break;
				case EditAction.Add:
					m_pictureBox.Image = IconStrip.GetSecondIcon();
					// The Add background uses the red channel of ControlLight and the green and
					// blue channels of the color ColorTools.MakeTransparent returns.
					Color color = ColorTools.MakeTransparent(SystemColors.ControlDark, 96);
					this.BackColor = Color.FromArgb(SystemColors.ControlLight.R, color.G, color.B);
					break;
				case EditAction.Move:
					m_pictureBox.Image = IconStrip.GetFourthIcon();
					this.BackColor = Color.Transparent;
					break;
				case EditAction.Edit:
					m_pictureBox.Image = IconStrip.GetSixthIcon();
					break;
			}
		}

		public override string Text
		{
			get
			{
				return m_label.Text;
			}
			set
			{
				m_label.Text = value;
				// In AutoSize mode the control height follows the message, ending 3px below it.
				if (AutoSize)
					Height = m_label.Bottom + 3;
			}
		}

		public string GetTitle()		{return m_labelTitle.Text;}
		public void SetTitle(string title)
		{
			m_labelTitle.Text = title;
			// Null and empty titles both hide the title label.
			bool hasTitle = !String.IsNullOrEmpty(title);
			m_labelTitle.Visible = hasTitle;
			if (hasTitle)
			{
				// With a title shown, the message moves under the icon, 3px below it.
				m_label.Left = m_pictureBox.Left;
				m_label.Top = m_pictureBox.Bottom + 3;
			}
			else
			{
				m_label.Left = m_pictureBox.Right + 3;
				m_label.Top = m_pictureBox.Top;
			}
			// Called after any title change because the message position has changed.
			updateLayout();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Move style, which sets a transparent background, gets no border.
			if (m_iconType != EditAction.Move)
			{
				Rectangle rect = this.ClientRectangle;
				// Subtracting 1 keeps the right and bottom edges inside the client area.
				e.Graphics.DrawRectangle(SystemPens.InactiveBorder, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (null != m_Components))
			{
				m_Components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.m_label = new System.Windows.Forms.Label();
			this.m_pictureBox = new System.Windows.Forms.PictureBox();
			this.m_labelTitle = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// m_label
			// 
			this.m_label.AutoSize = true;
			this.m_label.BackColor = System.Drawing.Color.Transparent;
			this.m_label.Location = new System.Drawing.Point(26, 4);
			this.m_label.Name = "m_label";
			this.m_label.Size = new System.Drawing.Size(0, 13);
			this.m_label.TabIndex = 0;
			// 
			// m_pictureBox
			// 
			this.m_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.m_pictureBox.Location = new System.Drawing.Point(4, 4);
			this.m_pictureBox.Name = "m_pictureBox";
			this.m_pictureBox.Size = new System.Drawing.Size(16, 16);
			this.m_pictureBox.TabIndex = 1;
			this.m_pictureBox.TabStop = false;
			// 
			// m_labelTitle
			// 
			this.m_labelTitle.AutoSize = true;
			this.m_labelTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_labelTitle.Location = new System.Drawing.Point(26, 4);
			this.m_labelTitle.Name = "m_labelTitle";
			this.m_labelTitle.Size = new System.Drawing.Size(0, 13);
			this.m_labelTitle.TabIndex = 2;
			this.m_labelTitle.Visible = false;
			// 
			// InfoLabel
			// 
			this.Controls.Add(this.m_labelTitle);
			this.Controls.Add(this.m_pictureBox);
			this.Controls.Add(this.m_label);
			this.Name = "InfoLabel";
			this.Size = new System.Drawing.Size(220, 62);
			((System.ComponentModel.ISupportInitialize)(this.m_pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
namespace DravoTec.WinForms.Internal.UI
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
  
	internal static class IconStrip
	{
		private static ImageList ms_ImageList;

		private static void init()
		{
			// The resource is read on the first request only; later calls reuse the list.
			if (null == ms_ImageList)
			{
				ms_ImageList = new ImageList();
				ms_ImageList.ColorDepth = ColorDepth.Depth32Bit;
				ms_ImageList.ImageSize = new Size(16,16);
				System.IO.Stream strm = typeof(IconStrip).Assembly.GetManifestResourceStream("DravoTec.WinForms.Res.iconstrip.png");
				Bitmap imageStrip = new Bitmap(strm);
				// AddStrip cuts the bitmap into 16x16 images, so index n is the n-th 16px slice.
				ms_ImageList.Images.AddStrip(imageStrip);
			}
		}

		public static ImageList GetImageList()
		{
			init(); 
			return ms_ImageList;
		}

		/// <summary>
		/// Each getter loads the strip if needed and returns the image at a fixed index, 0 through
		/// 5.
		/// </summary>
		public static Image GetFirstIcon()		{init(); return ms_ImageList.Images[0];}
		public static Image GetSecondIcon()		{init(); return ms_ImageList.Images[1];}
		public static Image GetThirdIcon()		{init(); return ms_ImageList.Images[2];}
		public static Image GetFourthIcon()		{init(); return ms_ImageList.Images[3];}
		public static Image GetFifthIcon()		{init(); return ms_ImageList.Images[4];}
		public static Image GetSixthIcon()		{init(); return ms_ImageList.Images[5];}

	}
}
