/*
 * Drop-down that shows the chart's palettes as a one-column list of thumbnails and applies the one
 * the user picks. On the first open it fills the list from the chart's palette names and marks the
 * current palette. Every open sizes the items to 100 by 20 and renders a single back image with
 * all the previews side by side. Picking an item sets the chart's palette by key, closes the menu
 * and raises an internal command on the chart.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace DravoTec.WinForms.Internal.UI
{
	#region Palette selector form

	internal class PaletteSelectorForm : DropDownMenuForm
	{
		internal const int ThumbnailWidth = 100;
		internal const int ThumbnailHeight = 20;

		private System.ComponentModel.IContainer components;
		private ImageMenu m_paletteList;
		/// <summary>
		/// Guards against attaching the changed handler again on each open, which would make one
		/// pick run the handler several times.
		/// </summary>
		private bool m_changedHandlerLinked;
		
		/// <summary>
		/// The bitmap is paletteNames.Length × 100 pixels wide and 20 pixels high, and palette i is
		/// drawn at x = i × 100. For example, 3 names give a 300×20 image, with the third preview
		/// at x = 200. The caller owns the returned bitmap.
		/// </summary>
		public static System.Drawing.Image RenderPreview(string[] paletteNames)
		{
			Bitmap bitmap = new Bitmap(paletteNames.Length*ThumbnailWidth, ThumbnailHeight);
			Graphics graphics = Graphics.FromImage(bitmap);
			for (int i = 0; i < paletteNames.Length; i++)
			{
				Palette.DrawPreview(graphics, new Rectangle(i*ThumbnailWidth, 0, ThumbnailWidth, ThumbnailHeight), paletteNames[i]);
			}
			graphics.Dispose();
			return bitmap;
		}
		#region Construction

		public PaletteSelectorForm()
		{
		}

		#endregion

		#region Ambient initialization

		/// <summary>
		/// Called on every LoadState, so the back image is rendered again on each open; the changed
		/// handler is attached only once.
		/// </summary>
		void LinkAmbients()
		{
			this.m_paletteList.SetBackImage(RenderPreview(((IContainerX)this.Chart).PaletteNames));
			if (!this.m_changedHandlerLinked)
			{
				this.m_paletteList.AddChangedHandler(new EventHandler(this.OnPaletteListChanged));
				this.m_changedHandlerLinked = true;
			}
		}

		void OnPaletteListChanged(object sender, EventArgs e)
		{

			// Key holds the palette name given to PaletteItem, so it can be assigned to
			// Chart.Palette directly.
			this.Chart.Palette = ((PaletteItem) this.m_paletteList.SelectedItem).Key;
			this.ItemContainer.ContextMenu.Close();
			this.Chart.OnInternalCommand(new CommandUIEventArgs(29495, null));
		}

		void AddPalettes()
		{
			// The list is built only once, so the selection set below reflects the palette that
			// was current at the first open.
			if (this.m_paletteList.Source.Count > 0)
				return;

			this.m_paletteList.SetColumnCount(1);
			// Stays -1 when the chart's palette is not among the names, so nothing is selected.
			int selectedIndex = -1;
			string currentPalette = this.Chart.Palette;
			string[] paletteNames = ((IContainerX)this.Chart).PaletteNames;
			for (int i = 0; i < paletteNames.Length; i++)
			{
				string paletteName = paletteNames[i];
				if (paletteName == currentPalette)
					selectedIndex = i;
				this.m_paletteList.Source.Add(new PaletteItem(paletteName, i));
			}
			this.m_paletteList.SetSelectedIndex(selectedIndex);
		}

		public override void InitializeForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Instance initialization - possibly please override

		public override void LoadState(object state)
		{
			base.LoadState(state);
			AddPalettes();
			// Replaces the zero sizes set in InitializeComponent with the thumbnail size.
			this.m_paletteList.SetImageSize(new System.Drawing.Size(ThumbnailWidth, ThumbnailHeight));

			this.m_paletteList.SetLayoutSize(new System.Drawing.Size(ThumbnailWidth, ThumbnailHeight));
			LinkAmbients();
		}

		#endregion

		#region Misc. overrides to support proper operation with the UI

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
					// The back image is the bitmap from RenderPreview, and this form disposes it.
					if (this.m_paletteList.BackImage != null)
						this.m_paletteList.BackImage.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		private void InitializeComponent()
		{
			this.m_paletteList = new ImageMenu();
			this.SuspendLayout();
			// 
			// m_paletteList
			// 
			this.m_paletteList.SetLayoutSuspended(true);
			this.m_paletteList.SetColumnCount(3);
			this.m_paletteList.SetImageSize(new System.Drawing.Size(0, 0));
			this.m_paletteList.SetLayoutSize(new System.Drawing.Size(0, 0));
			this.m_paletteList.SetBackImage(null);
			this.m_paletteList.SetTopOffset(10);
			this.m_paletteList.Location = new System.Drawing.Point(0, 0);
			this.m_paletteList.Margin = new System.Windows.Forms.Padding(0);
			this.m_paletteList.Name = "m_paletteList";
			this.m_paletteList.Size = new System.Drawing.Size(104, 264);
			this.m_paletteList.TabIndex = 2;
			// 
			// PaletteSelector
			// 
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.m_paletteList);
			this.Name = "PaletteSelector";
			this.Size = new System.Drawing.Size(100, 200);
			this.Controls.SetChildIndex(this.m_paletteList, 0);
			this.ResumeLayout(false);
		}

		#region Palette list item

		/// <summary>
		/// Carries no image of its own; it stores the palette name as Key and the palette's
		/// position in the list as the index.
		/// </summary>
		private sealed class PaletteItem : ImageListItem
		{
			public PaletteItem(string key, int index) :
				base(null, false, index)
			{
				Key = key;
			}
		}

		#endregion
	}

	#endregion

	#region PaletteMenu Container

	internal class PaletteSelectorCtrl : MenuContainer<PaletteSelectorForm>
	{
		public PaletteSelectorCtrl()
		{
			// Lets the container grow and shrink to fit the hosted palette form.
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		}
	}
	#endregion
}
