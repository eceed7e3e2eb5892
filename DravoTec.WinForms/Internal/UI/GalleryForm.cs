/*
 * Shows the gallery items of one chart category as a drop-down, split between a 2D and a 3D image
 * menu. InitializeForm builds the controls, takes a share of the static strip image and loads the
 * items once. Each LoadState clears the selection, shows the "2D | 3D" row only when both menus
 * have items, and picks which menu is visible. A click applies the chosen item to Chart and closes
 * the context menu unless LoadState is running. IsCategoryVisible reuses the same loader in
 * check-only mode, which validates items without filling the menus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Internal.Galleries;

namespace DravoTec.WinForms.Internal.UI
{
	/// <summary>
	/// Drop-down form that shows the gallery images of a chart type category.
	/// </summary>
	internal class GalleryForm : DropDownMenuForm
	{
		/// <summary>
		/// Used as the layout cell size in both directions; the drawn image size is set separately
		/// in InitSize.
		/// </summary>
		private const int MinItemSize = 48;
		string category;
		/// <summary>
		/// Set by LoadGalleryItems when at least one item passes GalleryHelper.ValidateGalleryItem,
		/// and returned by IsCategoryVisible.
		/// </summary>
		bool isAllowed;
		/// <summary>
		/// Becomes true only after a full (not check-only) load that found a category; from then on
		/// the loader and ReloadImageLists return at once, so the menus are filled once per
		/// instance.
		/// </summary>
		bool itemsLoaded;
		/// <summary>
		/// One strip for all instances; stripUsers counts the InitializeForm calls not yet balanced
		/// by Dispose.
		/// </summary>
		private static Image galleryStrip;
		private static int stripUsers;
		/// <summary>
		/// While true, list_ItemClick still applies the selected item but leaves the context menu
		/// open.
		/// </summary>
		bool loading;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel topPanel;
		private System.Windows.Forms.RadioButton radio2D;
		private System.Windows.Forms.RadioButton radio3D;
		private ImageMenu images2D;
		private ImageMenu images3D;
		private System.Windows.Forms.Label separator;
		
		/// <summary>
		/// InitSizes clears both menus before the load, so the guard keeps a loaded form from being
		/// emptied and refilled.
		/// </summary>
		void ReloadImageLists() {
			if (itemsLoaded)
				return;
			InitSizes ();
			LoadGalleryItems (false);
		}

		internal void LoadGalleryItems (bool checkOnly)
		{
			if (itemsLoaded)
				return;

			// Set before loading, so a check-only call leaves the flag false and a later full load
			// still runs.
			itemsLoaded = !checkOnly;

			DravoTec.WinForms.Internal.Galleries.GalleryItem[] items = null;

			// Category lookup order: the name passed to the constructor, then the category keyed
			// by ItemContainer.CommandId, else the first entry of GalleryCategories.
			if (!String.IsNullOrEmpty(category))
				items = DravoTec.WinForms.Internal.Galleries.GalleryItems.GetCategory (category);
			else if (Chart.Extensions.GalleryCategories.ContainsKey (ItemContainer.CommandId))
				items = Chart.Extensions.GalleryCategories[ItemContainer.CommandId].GalleryItems;
			else {
				foreach (System.Collections.Generic.KeyValuePair<int, DravoTec.WinForms.Internal.Galleries.GalleryCategory> kvp in Chart.Extensions.GalleryCategories) {
					items = kvp.Value.GalleryItems;
					// Storing the key means later calls take the CommandId branch and find the
					// same category.
					ItemContainer.CommandId = kvp.Key;
					break;
				}
			}

			// Reset on every call, so the result reflects only this pass over the items.
			isAllowed = false;
			// If no category was found, there is nothing to load yet.
			if (items == null) {
				// Undoes the early flag so a later call can retry once a category exists.
				itemsLoaded = false;
				return;
			}
			foreach (DravoTec.WinForms.Internal.Galleries.GalleryItem item in items)
			{
				if (!GalleryHelper.ValidateGalleryItem (item, Chart, ChartAnalysisTransformer))
					continue;

				if (!checkOnly)
				{
					// Each valid item goes to exactly one menu, chosen by item.Is3D.
					ImageMenu list = item.Is3D ? images3D : images2D;
					list.Source.Add (item);
				}
				isAllowed = true;
			}
		}

        private void InitSizes()
		{
			InitSize(images2D);
			InitSize(images3D);
		}

        /// <summary>
        /// Empties the menu first, then sets 3 columns, a 48x48 layout cell, a 76x88 image size and
        /// the shared strip as back image.
        /// </summary>
        private void InitSize (ImageMenu list)
		{
			list.Source.Clear();
            list.SetColumnCount (3);
            list.SetTopOffset (3);
			list.SetLayoutSize (new Size(MinItemSize, MinItemSize));
            list.SetImageSize (new Size (76, 88));
			InitImage(list);
        }

        private void InitImage (ImageMenu list)
		{
			list.SetBackImage (galleryStrip);
		}

		/// <summary>Determines whether we need to show the "2D | 3D" row.</summary>
        private bool IsGroupingNeeded ()
		{
			return   images2D.Source.Count > 0 &&
					 images3D.Source.Count > 0;
		}

		/// <summary>
		/// Determines whether to select the 2D or 3D mode
		/// </summary>
		private bool Is3D ()
		{
			// Only 3D items means 3D; only 2D items means 2D; both kinds follow
			// Chart.View3D.Enabled. With both menus empty the first test returns true.
			if (images2D.Source.Count == 0)
				return true;
			if (images3D.Source.Count <= 0)
				return false;
            return Chart.View3D.Enabled;
		}

		internal bool IsCategoryVisible (object itemContainer)
		{
			// Hidden categories are rejected before any items are loaded or validated.
			if (Chart.Extensions.HiddenCategories.Contains (category))
				return false;

			// Check-only: validation sets isAllowed, but the menus stay empty and itemsLoaded
			// stays false.
			LoadGalleryItems (true);
			return isAllowed;
		}

		private void UpdateItems (ImageMenu list)
		{
			DravoTec.WinForms.Internal.Galleries.GalleryItem item = (DravoTec.WinForms.Internal.Galleries.GalleryItem) list.SelectedItem;
			// Nothing is applied when the menu has no selection.
			if (item == null)
				return;
            item.Apply (Chart);
            Chart.Data.ResizeStorage (0, 0, false);
		}

		public GalleryForm (string category)
		{
			this.category = category;
		}

		/// <summary>
		/// Occurs after one of the images is clicked.
		/// </summary>
		private void list_ItemClick (object sender, EventArgs e)
		{
			// Both menus use this handler, so the sender tells which menu was clicked.
			ImageMenu list = sender as ImageMenu;
            UpdateItems (list);
			if (loading)
				return;
            ItemContainer.ContextMenu.Close();
		}

		private void radio3D_CheckedChanged (object sender, EventArgs e)
		{
            // Both menus sit at the same location, so exactly one of them is shown.
            images3D.Visible = radio3D.Checked;
            images2D.Visible = !radio3D.Checked;
		}

		/// <summary>
		/// Loads the existing content of the form from the specified object.
		/// </summary>
		/// <param name="state">An object that denotes the source of the form's content. This can be a chart attribute, etc.</param>
		public override void LoadState (object state)
		{
			base.LoadState (state);

			loading = true;

			// Layout stays suspended while the menus are reloaded and their selections cleared.
			images2D.SuspendLayout ();
			images3D.SuspendLayout ();
            ReloadImageLists();
			// An index of -1 leaves no item selected, so the form does not open with a highlighted
			// item.
			images3D.SetSelectedIndex (-1);
			images2D.SetSelectedIndex (-1);
            images3D.ResumeLayout (true);
            images2D.ResumeLayout (true);

			// With only one kind of item there is nothing to choose, so the row is hidden.
			topPanel.Visible = IsGroupingNeeded();
			// Select the radio button that describes the current state.
			if (Is3D())
				radio3D.Checked = true;
			else {
				radio2D.Checked = true;
				// radio2D starts checked and both menus start hidden, so setting it again raises
				// no event; calling the handler directly makes images2D visible.
				radio3D_CheckedChanged (radio3D, EventArgs.Empty);
			}

			loading = false;
		}

		/// <summary>Gets the recommended size of this Form.</summary>
        public override System.Drawing.Size GetDefaultSize ()
		{
			return new Size (252, 313);
		}

		public override void InitializeForm ()
		{
			// The strip must be loaded before ReloadImageLists, because InitImage assigns it to
			// both menus.
			if (galleryStrip == null) {
                galleryStrip = DravoTec.WinForms.Properties.Resources.GalleryStrip;
			}
			// Balanced in Dispose, which releases the strip when this count reaches zero.
			stripUsers++;
            InitializeComponentEx ();
            ReloadImageLists ();

            // Handlers are attached after the first load.
            images2D.AddChangedHandler (new EventHandler (list_ItemClick));
            images3D.AddChangedHandler (new EventHandler (list_ItemClick));
        }
        
		/// <summary>
		/// images2D is non-null only after InitializeComponentEx has run, so a form that never ran
		/// InitializeForm does not decrement stripUsers.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
				// The shared strip is disposed only when the last instance using it is disposed;
				// the next InitializeForm reloads it.
				if (galleryStrip != null && images2D != null && --stripUsers <= 0)
				{
					galleryStrip.Dispose();
					galleryStrip = null;
				}
			}
			base.Dispose (disposing);
		}

        /// <summary>
        /// Creates both menus with zero sizes and no back image; InitSize sets their real sizes
        /// later.
        /// </summary>
        void InitializeComponentEx()
        {
			this.radio2D = new System.Windows.Forms.RadioButton();
			this.radio3D = new System.Windows.Forms.RadioButton();
			this.topPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.separator = new System.Windows.Forms.Label();
			this.images2D = new ImageMenu();
			this.images3D = new ImageMenu();			
            this.topPanel.SuspendLayout();
            this.SuspendLayout();

			// 
			// m_radio2D
			// 
            this.radio2D.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radio2D.AutoSize = true;
            this.radio2D.BackColor = System.Drawing.Color.Transparent;
			this.radio2D.Checked = true;
            this.topPanel.SetFlowBreak(this.radio2D, true);
            this.radio2D.Location = new System.Drawing.Point(142, 0);
			this.radio2D.Margin = new System.Windows.Forms.Padding (0);
			this.radio2D.Name = "m_radio2D";
            this.radio2D.Size = new System.Drawing.Size(55, 24);
            this.radio2D.TabIndex = 2;
            this.radio2D.TabStop = true;
            this.radio2D.Text = "&2D";
            this.radio2D.UseVisualStyleBackColor = false;
			// 
			// m_radio3D
			// 
            this.radio3D.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radio3D.AutoSize = true;
            this.radio3D.BackColor = System.Drawing.Color.Transparent;
            this.radio3D.Location = new System.Drawing.Point(197, 0);
			this.radio3D.Margin = new System.Windows.Forms.Padding (0);
			this.radio3D.Name = "m_radio3D";
            this.radio3D.Size = new System.Drawing.Size(55, 24);
            this.radio3D.TabIndex = 3;
            this.radio3D.Text = "3D";
            this.radio3D.UseVisualStyleBackColor = false;
            this.radio3D.CheckedChanged += new System.EventHandler(this.radio3D_CheckedChanged);
			// 
			// m_2D3DRadiosPanel
			// 
			this.topPanel.AutoSize = true;
			this.topPanel.Controls.Add (this.radio3D);
			this.topPanel.Controls.Add (this.radio2D);
            this.topPanel.Controls.Add(this.separator);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			// With right-to-left flow, radio3D (added first) sits at the right edge and radio2D to
			// its left. The flow break after radio2D puts the separator on its own row below the
			// buttons.
			this.topPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.topPanel.Location = new System.Drawing.Point (0, 0);
			this.topPanel.Margin = new System.Windows.Forms.Padding (0);
			this.topPanel.Name = "m_2D3DRadiosPanel";
            this.topPanel.Size = new System.Drawing.Size(252, 25);
			this.topPanel.TabIndex = 6;
			// 
			// m_separator
			//
            this.separator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.topPanel.SetFlowBreak(this.separator, true);
            this.separator.Location = new System.Drawing.Point(-1, 24);
			this.separator.Name = "m_separator";
            this.separator.Size = new System.Drawing.Size(250, 1);
            this.separator.TabIndex = 10;
			// 
			// m_imageList2D
			// 
			this.images2D.SetLayoutSuspended (true);
            this.images2D.SetColumnCount (3);
            this.images2D.SetImageSize (new System.Drawing.Size(0, 0));
			this.images2D.SetLayoutSize (new System.Drawing.Size(0, 0));
            this.images2D.SetBackImage (null);
            this.images2D.SetTopOffset (10);
            this.images2D.Location = new System.Drawing.Point(0, 28);
			this.images2D.Margin = new System.Windows.Forms.Padding (0);
			this.images2D.Name = "m_imageList2D";
            this.images2D.Size = new System.Drawing.Size(252, 289);
            this.images2D.TabIndex = 7;
            this.images2D.Visible = false;
			// 
			// m_imageList3D
			// 
			this.images3D.SetLayoutSuspended (true);
            this.images3D.SetColumnCount (3);
            this.images3D.SetImageSize (new System.Drawing.Size(0, 0));
			this.images3D.SetLayoutSize (new System.Drawing.Size(0, 0));
            this.images3D.SetBackImage (null);
            this.images3D.SetTopOffset (10);
            this.images3D.Location = new System.Drawing.Point(0, 28);
			this.images3D.Margin = new System.Windows.Forms.Padding (0);
			this.images3D.Name = "m_imageList3D";
            this.images3D.Size = new System.Drawing.Size(252, 288);
            this.images3D.TabIndex = 8;
            this.images3D.Visible = false;
			//
			// this
			//
            this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.images3D);
			this.Controls.Add(this.images2D);
			this.Name = "GalleryForm";
			this.Size = new System.Drawing.Size(252, 317);
			// Each call moves its control to index 0, so the final order is topPanel, images3D,
			// images2D.
			this.Controls.SetChildIndex (this.images2D, 0);
			this.Controls.SetChildIndex (this.images3D, 0);
			this.Controls.SetChildIndex (this.topPanel, 0);
            this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout ();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
