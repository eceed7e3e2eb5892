/*
 * A tab control that owner-draws each tab as an image only. The selected tab gets its own
 * background fill and, if a second image list is set, its image from that list. Unselected tabs
 * are drawn from the normal list, in color when a second list exists and in grayscale otherwise.
 * Colors are cached as brushes, which each color setter rebuilds. Mouse handlers track the hovered
 * tab index so OnPaint can shift that tab's image. OnResize picks an item size between MinItemSize
 * and PreferedItemSize so the tabs fit. OnPaint fills the page area first, then draws each tab
 * with the horizontal or vertical routine according to Alignment.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace IxleRia.SolreLin
{
	public class RwImageTabControl: RwTabControl
	{
		#region local data

		private bool designMode;
		/// <summary>
		/// Images for the selected tab, looked up by the same index or key as in ImageList; when
		/// this list is set, grayscale drawing of unselected tabs is turned off.
		/// </summary>
		private ImageList imageListSelected;

		#region (fore)cached resources..
		/// <summary>
		/// Each brush mirrors one of the color fields below and is replaced by that color's setter.
		/// tabOutsideBackBrush stays null while TabOutsideBackColor is Empty, which lets
		/// OnPaintBackground fall back to the base painting.
		/// </summary>
		private Brush panelBackBrush;
		private Brush tabOutsideBackBrush;
		private Brush tabBackBrushSelected;
		private Brush tabBackBrush;
		private Color panelBackColor = Color.Empty;
		private Color tabOutsideBackColor = Color.Empty;
		private Color tabBackColorSelected = Color.Empty;
		private Color tabBackColor = Color.Empty;
		#endregion

		/// <summary>
		/// Both are null until set, and both must be set before OnResize adjusts ItemSize; until
		/// then the getters report the current ItemSize.
		/// </summary>
		private Size? minItemSize;
		private Size? preferedItemSize;
		/// <summary>
		/// Index of the tab under the mouse pointer, or -1 for none.
		/// </summary>
		private int hOverTab = -1;
		/// <summary>
		/// Set while OnResize assigns ItemSize, so a nested OnResize call skips the size
		/// computation.
		/// </summary>
		private bool reentrance;

		#endregion

		public RwImageTabControl():base()
		{
			// Owner-drawn fixed 32x32 tabs; the UserPaint style set below makes OnPaint draw the
			// whole control.
			this.DrawMode = TabDrawMode.OwnerDrawFixed;
			this.SizeMode = TabSizeMode.Fixed;
			this.ItemSize = new Size(32, 32);

			this.TabBackColorSelected = Color.White;
			this.TabBackColor = Color.LightGray;

			// tabOutsideBackColor is still Empty at this point, so this leaves tabOutsideBackBrush
			// null.
			if (tabOutsideBackColor != Color.Empty)
			{
				tabOutsideBackBrush = new SolidBrush(tabOutsideBackColor);
			}
			else
			{
				tabOutsideBackBrush = null;
			}
			tabBackBrushSelected = new SolidBrush(this.TabBackColorSelected);
			tabBackBrush = new SolidBrush(this.TabBackColor);
			panelBackBrush = new SolidBrush(this.PanelBackColor);

			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw
				   | ControlStyles.AllPaintingInWmPaint
				   | ControlStyles.DoubleBuffer, true);

			// LicenseManager.UsageMode reports Designtime while the control is hosted in the
			// designer.
			designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
		}

		/// <summary>
		/// Disposes the outside, tab and selected-tab brushes after base disposal and clears their
		/// fields.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (tabOutsideBackBrush != null)
			{
				tabOutsideBackBrush.Dispose();
				tabOutsideBackBrush = null;
			}

			if (tabBackBrush != null)
			{
				tabBackBrush.Dispose();
				tabBackBrush = null;
			}

			if (tabBackBrushSelected != null)
			{
				tabBackBrushSelected.Dispose();
				tabBackBrushSelected = null;
			}
		}

		public ImageList ImageListSelected
		{
			get
			{
				return imageListSelected;
			}
			set
			{
				imageListSelected = value;
			}
		}

		/// <summary>
		/// Setting Empty leaves no brush, which hands background painting back to the base class.
		/// </summary>
		public Color TabOutsideBackColor
		{
			get
			{
				return tabOutsideBackColor;
			}
			set
			{
				tabOutsideBackColor = value;
				if (tabOutsideBackBrush != null) tabOutsideBackBrush.Dispose();
				if (tabOutsideBackColor != Color.Empty)
				{
					tabOutsideBackBrush = new SolidBrush(tabOutsideBackColor);
				}
				else tabOutsideBackBrush = null;
			}
		}

		public Color TabBackColorSelected
		{
			get
			{
				return tabBackColorSelected;
			}
			set
			{
				tabBackColorSelected = value;
				if (tabBackBrushSelected != null) tabBackBrushSelected.Dispose();
				tabBackBrushSelected = new SolidBrush(tabBackColorSelected);
			}
		}

		public Color TabBackColor
		{
			get
			{
				return tabBackColor;
			}
			set
			{
				tabBackColor = value;
				if (tabBackBrush != null) tabBackBrush.Dispose();
				tabBackBrush = new SolidBrush(tabBackColor);
			}
		}

		public Color PanelBackColor
		{
			get
			{
				return panelBackColor;
			}
			set
			{
				panelBackColor = value;
				if (panelBackBrush != null) panelBackBrush.Dispose();
				panelBackBrush = new SolidBrush(panelBackColor);
			}
		}

		public Size PreferedItemSize
		{
			get
			{
				return preferedItemSize ?? this.ItemSize;
			}
			set
			{
				preferedItemSize = value;
			}
		}

		public Size MinItemSize
		{
			get
			{
				return minItemSize ?? this.ItemSize;
			}
			set
			{
				minItemSize = value;
			}
		}

		#region overrides

		protected override void OnMouseLeave(EventArgs e)
		{
			// Repaints only when a tab was highlighted.
			if (hOverTab != -1)
			{
				hOverTab = -1;
				Invalidate();
			}

			base.OnMouseLeave(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Finds the first tab whose rectangle contains the pointer, or -1, and repaints only
			// when that index changes, so moving within one tab causes no redraw.
			int lastOverTab = hOverTab;
			hOverTab = -1;
			for (int i = 0; i < TabCount; i++)
			{
				if (GetTabRect(i).Contains(e.Location))
				{
					hOverTab = i;
					break;
				}
			}

			if (lastOverTab != hOverTab)
			{
				Invalidate();
			}

			base.OnMouseMove(e);
		}

		protected override void OnResize(EventArgs e)
		{
			// Counts one slot more than TabCount and compares only item widths, even for
			// Left/Right tabs, where Height is the available length. For example, with Width 300,
			// 4 tabs (5 slots), preferred width 64 and minimum width 32: 310 < 320 and 290 > 160,
			// so the width becomes (300-10)/5 = 58 with the preferred height.
			if (preferedItemSize != null && minItemSize != null)
			{
				if (reentrance == false)
				{
					reentrance = true;
					try
					{
						var tabs = TabCount + 1;
						Size thisItemSize;
						switch (Alignment)
						{
							case TabAlignment.Left:
							case TabAlignment.Right:
								{
									if (this.Height + 10 >= tabs * preferedItemSize.Value.Width)
									{
										thisItemSize = preferedItemSize.Value;
									}
									else if (this.Height - 10 <= tabs * minItemSize.Value.Width)
									{
										thisItemSize = minItemSize.Value;
									}
									else
									{
										var newWidth = (this.Height - 10) / tabs;
										thisItemSize = new Size(newWidth, preferedItemSize.Value.Height);
									}
								}
								break;

							default:
								{
									if (this.Width + 10 >= tabs * preferedItemSize.Value.Width)
									{
										thisItemSize = preferedItemSize.Value;
									}
									else if (this.Width - 10 <= tabs * minItemSize.Value.Width)
									{
										thisItemSize = minItemSize.Value;
									}
									else
									{
										var newWidth = (this.Width - 10) / tabs;
										thisItemSize = new Size(newWidth, preferedItemSize.Value.Height);
									}
								}
								break;
						}

						// ItemSize is assigned only when the size actually changes.
						if (ItemSize.Width != thisItemSize.Width || ItemSize.Height != thisItemSize.Height)
						{
							ItemSize = thisItemSize;
						}
					}
					finally
					{
						reentrance = false;
					}
				}
			}

			base.OnResize(e);
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			// With a custom outside color, the clip rectangle is filled directly instead of
			// calling the base background painting.
			if (tabOutsideBackBrush != null)
			{
				pevent.Graphics.FillRectangle(tabOutsideBackBrush, pevent.ClipRectangle);
			}
			else
			{
				base.OnPaintBackground(pevent);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			Graphics g = e.Graphics;
			// With no pages, only DisplayRectangle is filled, with the selected-tab color, and no
			// tabs are drawn.
			if (this.TabPages.Count <= 0)
			{
				g.FillRectangle(tabBackBrushSelected, DisplayRectangle);
				return;
			}

			Rectangle tabPageRect;

			// Falls back to the first page's bounds if the selected index is out of range or
			// reading the bounds throws.
			try
			{
				if (this.SelectedIndex >= 0 && this.SelectedIndex < this.TabPages.Count)
				{
					tabPageRect = TabPages[this.SelectedIndex].Bounds;
				}
				else
				{
					tabPageRect = TabPages[0].Bounds;
				}
			}
			catch
			{
				tabPageRect = TabPages[0].Bounds;
			}

			// Grows the page rectangle by a few pixels, except when the page lies within 2 pixels
			// of the left or top edge. For Top, a 100x80 page at (4,30) becomes 108x87 at (0,28).
			if (tabPageRect.Left > 2 && tabPageRect.Top > 2)
			{
				switch (this.Alignment)
				{
					case TabAlignment.Left:
						tabPageRect.Inflate(2, 4);
						tabPageRect.X += 2;
						break;

					case TabAlignment.Right:
						tabPageRect.Inflate(2, 4);
						tabPageRect.X -= 2;
						break;

					case TabAlignment.Top:
						tabPageRect.Inflate(4, 2);
						tabPageRect.Height += 3;
						break;

					case TabAlignment.Bottom:
						tabPageRect.Inflate(4, 2);
						tabPageRect.Y -= 2;
						break;
				}
			}

			g.FillRectangle(panelBackBrush, tabPageRect);

			// Every tab is drawn after the panel fill, passing whether that tab is selected and
			// whether it is hovered.
			for (int i = 0; i <= TabCount - 1; i++)
			{
				TabPage tabPage = TabPages[i];
				Rectangle tabRect = GetTabRect(i);

				switch (Alignment)
				{
					case TabAlignment.Left:
					case TabAlignment.Right:
						DrawTabVertical(g, tabPage, tabRect, i, (i == SelectedIndex), (i == hOverTab));
						break;

					default:
						DrawTabHorizontal(g, tabPage, tabRect, i, (i == SelectedIndex), (i == hOverTab));
						break;
				}
			}
		}

		#endregion

		#region Draw..

		/// <summary>
		/// Draws one Top or Bottom tab: fills it if selected, picks its image, centers the image,
		/// and shifts it by 2 pixels according to the tab's state.
		/// </summary>
		private void DrawTabHorizontal(Graphics g, TabPage tabPage, Rectangle bounds, int index, bool selected, bool hover)
		{
			Rectangle safeBounds = bounds;

			if (selected)
			{
				g.FillRectangle(tabBackBrushSelected, safeBounds);
			}

			// Without an ImageList, only the selected fill is drawn.
			if (ImageList != null)
			{
				Image img = null;

				if (selected && imageListSelected != null)
				{
					// Mono gives a page shown by its key the key's index as ImageIndex (Windows: -1);
					// the key below decides then.
					if (tabPage.ImageIndex != -1 && tabPage.ImageKey == "")
					{
						// Uses the selected list when it has an image at that index, and the
						// normal list otherwise.
						img = ((tabPage.ImageIndex < ImageListSelected.Images.Count ? ImageListSelected.Images[tabPage.ImageIndex] : null) ?? ImageList.Images[tabPage.ImageIndex]);
					}
					if (tabPage.ImageKey != "")
					{
						// ImageCollection returns null for a key it lacks, so the normal list's
						// image is used instead.
						img = (ImageListSelected.Images[tabPage.ImageKey] ?? ImageList.Images[tabPage.ImageKey]);
					}
				}
				else
				{
					// The index is applied first, then a non-empty key overrides it.
					if (tabPage.ImageIndex != -1)
					{
						img = ImageList.Images[tabPage.ImageIndex];
					}
					if (tabPage.ImageKey != "")
					{
						img = ImageList.Images[tabPage.ImageKey];
					}
				}

				if (img != null)
				{
					// Centers the image in the tab, then moves Top tabs 2 pixels down.
					int xImg = bounds.X + (bounds.Width - img.Width) / 2;
					int yImg = bounds.Y + (bounds.Height - img.Height) / 2;
					switch (Alignment)
					{
						case TabAlignment.Top:
							yImg += 2;
							break;

						case TabAlignment.Left:
							xImg += 2;
							break;
					}

					// direct is the state offset: +2 for Top and -2 otherwise, negated for tabs
					// that are neither selected nor hovered. On Top, an active tab draws at yImg+2
					// and an idle one at yImg-2; Bottom uses yImg - direct, so the active image
					// also ends up 2 pixels lower.
					var direct = 0;

					switch (Alignment)
					{
						case TabAlignment.Top:
							direct = 2;
							break;
						default:
							direct = -2;
							break;
					}

					// Selected tabs, and all tabs when a selected list exists, are drawn in color;
					// this branch draws only for Top and Bottom.
					if (selected || imageListSelected != null)
					{
						if (!selected && !hover)
						{
							direct = direct * -1;
						}

						switch (Alignment)
						{
							case TabAlignment.Top:
								g.DrawImage(img, xImg, yImg + direct);
								break;

							case TabAlignment.Bottom:
								g.DrawImage(img, xImg, yImg - direct);
								break;
						}
					}
					else
					{
						// Grayscale path for unselected tabs when there is no selected list; here
						// only hover decides the offset.
						if (!hover)
						{
							direct = direct * -1;
						}

						//grayscale matrix
						float[][] ptsArray =
						{
							new float[] {.299f, .299f, .299f, 0, 0},
							new float[] {.587f, .587f, .587f, 0, 0},
							new float[] {.114f, .114f, .114f, 0, 0},
							new float[] {0, 0, 0, 1, 0},
							new float[] {0, 0, 0, 0, 1}
						};

						//create our ImageAttributes and set it's color matrix
						using (ImageAttributes imgAttributes = new ImageAttributes())
						{
							// Each of R, G and B becomes 0.299R + 0.587G + 0.114B, the usual luma
							// weights, while alpha passes through.
							imgAttributes.SetColorMatrix(new ColorMatrix(ptsArray));
							Rectangle rectangle;
							switch (Alignment)
							{
								case TabAlignment.Top:
									rectangle = new Rectangle(xImg, yImg + direct, img.Width, img.Height);
									break;

								case TabAlignment.Bottom:
									rectangle = new Rectangle(xImg, yImg - direct, img.Width, img.Height);
									break;

								default:
									rectangle = new Rectangle(xImg + direct, yImg, img.Width, img.Height);
									break;
							}
							// A destination rectangle the size of the image applies the color
							// matrix without scaling the image.
							g.DrawImage(img, rectangle, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imgAttributes);
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the same steps as DrawTabHorizontal for Left and Right tabs, but applies the
		/// offset to x. Left uses xImg + direct with direct +2, and Right uses xImg - direct with
		/// direct -2, so on both sides an active image shifts 2 pixels right.
		/// </summary>
		private void DrawTabVertical(Graphics g, TabPage tabPage, Rectangle bounds, int index, bool selected, bool hover)
		{
			Rectangle safeBounds = bounds;

			if (selected)
			{
				g.FillRectangle(tabBackBrushSelected, safeBounds);
			}

			if (ImageList != null)
			{
				Image img = null;
				if (selected && imageListSelected != null)
				{
					if (tabPage.ImageIndex != -1 && tabPage.ImageKey == "")
					{
						img = ((tabPage.ImageIndex < ImageListSelected.Images.Count ? ImageListSelected.Images[tabPage.ImageIndex] : null) ?? ImageList.Images[tabPage.ImageIndex]);
					}
					if (tabPage.ImageKey != "")
					{
						img = (ImageListSelected.Images[tabPage.ImageKey] ?? ImageList.Images[tabPage.ImageKey]);
					}
				}
				else
				{
					if (tabPage.ImageIndex != -1)
					{
						img = ImageList.Images[tabPage.ImageIndex];
					}
					if (tabPage.ImageKey != "")
					{
						img = ImageList.Images[tabPage.ImageKey];
					}
				}

				if (img != null)
				{
					int xImg = bounds.X + (bounds.Width - img.Width) / 2;
					int yImg = bounds.Y + (bounds.Height - img.Height) / 2;
					switch (Alignment)
					{
						case TabAlignment.Top:
							yImg += 2;
							break;

						case TabAlignment.Left:
							xImg += 2;
							break;
					}

					var direct = 0;

					if (Alignment == TabAlignment.Left)
					{
						direct = 2;
					}
					else
					{
						direct = -2;
					}

					// Colored drawing handles only Left and Right; in the grayscale branch below,
					// any alignment other than Right uses xImg + direct.
					if (selected || imageListSelected != null)
					{
						if (!selected && !hover)
						{
							direct = direct * -1;
						}

						switch (Alignment)
						{
							case TabAlignment.Left:
								g.DrawImage(img, xImg + direct, yImg);
								break;

							case TabAlignment.Right:
								g.DrawImage(img, xImg - direct, yImg);
								break;
						}
					}
					else
					{
						if (!hover)
						{
							direct = direct * -1;
						}

						//grayscale matrix
						float[][] ptsArray =
						{
							new float[] {.299f, .299f, .299f, 0, 0},
							new float[] {.587f, .587f, .587f, 0, 0},
							new float[] {.114f, .114f, .114f, 0, 0},
							new float[] {0, 0, 0, 1, 0},
							new float[] {0, 0, 0, 0, 1}
						};

						//create our ImageAttributes and set it's color matrix
						using (ImageAttributes imgAttributes = new ImageAttributes())
						{
							imgAttributes.SetColorMatrix(new ColorMatrix(ptsArray));

							Rectangle rectangle;

							switch (Alignment)
							{
								case TabAlignment.Right:
									rectangle = new Rectangle (xImg - direct, yImg, img.Width, img.Height);
									break;

								default:
									rectangle = new Rectangle(xImg + direct, yImg, img.Width, img.Height);
									break;
							}

							g.DrawImage(img, rectangle, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imgAttributes);
						}
					}
				}
			}
		}

		#endregion
	}
}
