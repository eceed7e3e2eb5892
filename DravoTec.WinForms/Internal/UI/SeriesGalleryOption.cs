/*
 * Shows a drop-down image menu of chart gallery items for a series and applies the one the user
 * picks. InitializeForm must run first: it builds the menu, loads the shared background strip and
 * hooks DoApply to the menu's change event. LoadState then chooses the USEAXES or NOAXES category
 * from the target series's current gallery, fills the menu with the items whose 3D flag matches
 * the chart's View3D mode, and shows it with nothing selected.
 */
using DravoTec.WinForms;
using DravoTec.WinForms.Internal.Galleries;
using DravoTec.WinForms.Adornments;
using SysaVo.WinForms.Data;
using System;
using System.Linq;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using System.Drawing;

namespace DravoTec.WinForms.Internal.UI
{
	internal class SeriesGalleryOption : DropDownMenuForm
	{
		private const int SCROLLBUTTON = 48;
		ImageMenu m_imageList;
		string m_galleryType;
		bool m_hasGallery;
		bool m_isInitialized;

		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Static, so every instance shares one strip image; it is loaded by the first
        /// InitializeForm call.
        /// </summary>
        private static Image m_GalleryStrip;

		public SeriesGalleryOption()
		{
		}

		/// <summary>
		/// Refills only when the list is not yet initialized, then reports whether the list holds
		/// at least one item.
		/// </summary>
		internal bool TryPopulateGallery(object obj)
		{
			RefreshGalleryList();
			return m_hasGallery;
		}

		private void ResetMenu()
		{
			PrepareImageList(m_imageList);
		}

		/// <summary>
		/// Replaces the designer's zero sizes and offset of 10 with three columns, 48x48 layout
		/// cells, 76x88 images and a top offset of 3.
		/// </summary>
		private void PrepareImageList(ImageMenu imglist)
		{
			m_imageList.Source.Clear();
			m_imageList.SetColumnCount(3);
			m_imageList.SetTopOffset(3);
			m_imageList.SetLayoutSize(new Size(48, 48));
			m_imageList.SetImageSize(new Size(76, 88));

			InitBorder(m_imageList);
		}

		private void RefreshGalleryList()
		{
			GalleryItem item;
			int i;
			GalleryItem[] localCategory;

			// Runs only once per load: after a fill, later calls keep that category and 3D filter
			// until LoadState clears m_isInitialized and fills the list again for the new target
			// series and View3D mode.
			if (m_isInitialized)
				return;
			m_isInitialized = true;

			localCategory = GalleryItems.GetCategory(m_galleryType);
			
            ResetMenu();

			m_hasGallery = false;
			for (i = 0; i < localCategory.Length; i++)
			{
				item = localCategory[i];
				bool galleryOk;
				galleryOk = true;
				// With View3D enabled, only items whose Is3D is true are kept; with it off, only
				// the 2D items are kept.
				if (item.Is3D != Chart.View3D.Enabled)
					galleryOk = false;

				if (galleryOk)
				{
					m_imageList.Source.Add(item);
					m_hasGallery = true;
				}
			}
		}

		void DoApply(object sender, EventArgs e)
		{
			ApplyGallery((ImageMenu)sender);
		}

		void ApplyGallery(ImageMenu menu)
		{
			GalleryItem galleryItem;
			// Null when nothing is selected, such as right after LoadState sets the index to -1.
			galleryItem = (GalleryItem)menu.SelectedItem;
			if (galleryItem != null)
			{
				galleryItem.Apply(this.Chart, this.GetTargetSeries());
			}
		}

		void InitBorder(ImageMenu image)
		{
			image.SetBackImage(m_GalleryStrip);
		}


		public SeriesAttributes GetTargetSeries()
		{
			SeriesPointIndex hit;
			PointAttributesUIObject element;

            // If the hit-test context is not a SeriesPointIndex, hit is null and all series are
            // targeted.
            if (LoadedState is IHitTestElement)
            {
                hit = ((IHitTestElement)LoadedState).Context as SeriesPointIndex;
            }
            else
            {
                element = LoadedState as PointAttributesUIObject;
                if (element != null)
                {
                    return Chart.Series[element.Series];
                }
                return Chart.AllSeries;
            }

            // Out-of-range indexes also fall back: with three series, index 3 or -1 returns
            // AllSeries.
            if (hit == null || hit.series < 0 || hit.series >= Chart.Series.Count)
			{
				return Chart.AllSeries;
			}
            return Chart.Series[hit.series];
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.m_imageList = new ImageMenu();
			this.SuspendLayout();
			// 
			// m_imageList
			// 
			this.m_imageList.SetColumnCount(3);
			this.m_imageList.SetImageSize(new System.Drawing.Size(0, 0));
			this.m_imageList.SetLayoutSize(new System.Drawing.Size(0, 0));
			this.m_imageList.SetBackImage(null);
			this.m_imageList.SetTopOffset(10);
			this.m_imageList.Location = new System.Drawing.Point(5, 5);
            this.m_imageList.Margin = new System.Windows.Forms.Padding(0);
			this.m_imageList.Name = "m_imageList";
			this.m_imageList.Size = new System.Drawing.Size(242, 280);
			this.m_imageList.TabIndex = 9;
			this.m_imageList.Visible = false;
			// 
			// SeriesGalleryOption
			// 
			this.Controls.Add(this.m_imageList);
			this.Name = "SeriesGalleryOption";
			this.Size = new System.Drawing.Size(250, 285);
			this.Controls.SetChildIndex(this.m_imageList, 0);
			this.ResumeLayout(false);

		}
		#endregion

		public override void InitializeForm()
		{
			InitializeComponent();

            if (m_GalleryStrip == null)
            {
                m_GalleryStrip = Properties.Resources.GalleryStrip;
            }
			this.m_imageList.AddChangedHandler(new EventHandler(this.DoApply));
		}

		public override void LoadState(Object state)
		{
			base.LoadState(state);
			// Tests the Axis flag of the current gallery's properties; any nonzero result selects
			// the axis category.
			if ((GetTargetSeries().GalleryType.GetProperties(GetTargetSeries().GalleryIndex)&GalleryProp.Axis) != 0)
			{
				m_galleryType = "USEAXES";
			}
			else
			{
				m_galleryType = "NOAXES";
			}

			// Clearing the flag makes the next call refill the list instead of returning early.
			m_isInitialized = false;
			RefreshGalleryList();
			// Clears any earlier pick so the menu opens with no item highlighted.
			m_imageList.SetSelectedIndex(-1);
			m_imageList.Visible = true;
		}

		public override System.Drawing.Size DefaultSize
		{
			get
			{
				return new System.Drawing.Size(250, 285);
			}
		}
	}
}
