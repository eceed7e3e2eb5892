/*
 * Shows a drop-down panel that sets one data field's place and direction in the chart's sort list.
 * InitializeForm must run first: it builds the controls, image lists and menu colours. LoadState
 * then takes the field from the owning menu item, and SetupButtonColors ends in RefreshState,
 * which sets panel visibility, check states and arrow images. Each click changes the shared sort
 * list or the field's SortDirection, moves the menu item to match, and repaints the chart with
 * DataBind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	internal class SortingForm : DropDownMenuForm
	{
		/// <summary>
		/// Shared sort list from the chart's transformer, reloaded in RefreshState; MoveBy and
		/// OnMoveUpClick change it in place, so other users of the transformer see the new order.
		/// </summary>
		DataFieldCollection m_sorting;
		DataField m_field;
		/// <summary>
		/// Filled in InitializeForm; SetupButtonColors copies the highlight and gradient colours
		/// onto the check boxes.
		/// </summary>
		Color m_borderColor, m_separatorColor, m_highlightBorderColor, m_highlightBackColor, m_gradientBeginColor, m_backColor;
		/// <summary>
		/// The menu entry this form belongs to; its position in the context menu is kept in step
		/// with the field's sort index.
		/// </summary>
		SortingContainer2 m_menuItem;

		System.ComponentModel.IContainer m_components;
		System.Windows.Forms.Label m_sortingOrderLabel;
		System.Windows.Forms.Label m_positionLabel;
		System.Windows.Forms.Panel m_separator;
		SysaVo.WinForms.Data.Internal.ImageTextCheckBox m_ascendingButton;
		SysaVo.WinForms.Data.Internal.ImageTextCheckBox m_descendingButton;
		SysaVo.WinForms.Data.Internal.ImageTextCheckBox m_moveDownButton;
		SysaVo.WinForms.Data.Internal.ImageTextCheckBox m_moveUpButton;
		System.Windows.Forms.Panel m_contentPanel2;

		/// <summary>
		/// Read fresh on each call, so after Remove and Insert it reports the field's new position.
		/// </summary>
		int GetSortIndex()
		{
			return m_sorting.IndexOf(m_field);
		}

		/// <summary>
		/// True on an empty sort list so the up button stays enabled; clicking it then adds this
		/// field as the first sort key.
		/// </summary>
		bool CanMoveUp()
		{
			return GetSortIndex() > 0 || m_sorting.Count == 0;
		}

		/// <summary>
		/// False when the field is last, or absent (IndexOf gives -1 and Count is 0).
		/// </summary>
		bool CanMoveDown()
		{
			return GetSortIndex() + 1 < m_sorting.Count;
		}

		void RefreshState()
		{
			// Re-read on every refresh rather than cached, so the form follows the transformer's
			// current list.
			m_sorting = Chart.DataSourceSettings.DataAnalysisTransformer.Sorting;

			// The position and order controls show while the field is part of the sort list, or
			// while the list is empty so the field can be added as the first sort key.
			m_contentPanel2.Visible = m_sorting.Contains(m_field) || m_sorting.Count == 0;
			// Any direction other than Ascending shows as descending.
			bool asc = m_field.SortDirection == SortDirection.Ascending;
			m_ascendingButton.Checked = asc;
			m_descendingButton.Checked = !asc;

			UpdateMoveButtons();
		}

		override protected void LoadStrings(IAmbient ambient)
		{
			// The cast throws InvalidCastException if the ambient does not implement
			// IStringAmbient.
			IStringAmbient strings = (IStringAmbient) ambient;
			m_sortingOrderLabel.Text = strings.GetStringFromTable("SortingOrder");
			m_positionLabel.Text = strings.GetStringFromTable("Position");
			m_ascendingButton.Text = strings.GetStringFromTable("AscendingSortingOrder");
			m_descendingButton.Text = strings.GetStringFromTable("DescendingSortingOrder");
			m_moveUpButton.Text = strings.GetStringFromTable("MoveUpSortingField");
			m_moveDownButton.Text = strings.GetStringFromTable("MoveDownSortingField");
		}

		void UpdateMoveButtons()
		{
			// Indices select from the 16x16 arrow strip: 0 and 1 are enabled up and down, 2 and 3
			// their disabled forms.
			m_moveUpButton.ImageIndex = CanMoveUp() ? 0 : 2;
			m_moveDownButton.ImageIndex = CanMoveDown() ? 1 : 3;
		}

		public override void LoadState(object data)
		{
			base.LoadState(data);

			// The field must be set before SetupButtonColors, because that ends in RefreshState,
			// which reads m_field.
			m_menuItem = (SortingContainer2) ItemContainer.MenuItem;
			m_field = m_menuItem.GetDataField();
			
			SetupButtonColors();
		}

		void OnAscendingClick(object sender, EventArgs e)
		{     if (m_field.SortDirection == SortDirection.Ascending) return;    
			m_field.SortDirection = SortDirection.Ascending;   
 m_ascendingButton.Checked = true;
			m_descendingButton.Checked = false;
			// DataBind repaint follows every change to sort order or direction.
			Chart.RepaintChart(RepaintFlags.DataBind);
		}

		void OnDescendingClick(object sender, EventArgs e)
		{
			if (m_field.SortDirection == SortDirection.Descending) return;
			m_field.SortDirection = SortDirection.Descending;

			m_descendingButton.Checked = true;
			m_ascendingButton.Checked = false;
			Chart.RepaintChart(RepaintFlags.DataBind);
		}

		/// <summary>
		/// Moves the field by offset within the sort list. For a field at 2 with offset -1, index
		/// becomes 1 and its menu item goes to position 2.
		/// </summary>
		void MoveBy(int offset)
		{
			// For a field at 0 with offset -1, index is -1 and the check below leaves the list
			// unchanged.
			int index = GetSortIndex() + offset;

			// Out-of-range targets, including the first or last field moving past the end, are
			// ignored.
			if (index < 0 || index >= m_sorting.Count)
				return;

			// Remove before Insert so index counts positions in the list without the field.
			m_sorting.Remove(m_field);
			m_sorting.Insert(index, m_field);

			// The menu position is one past the sort index.
			DataFieldMenuItem.MoveMenuItem(m_menuItem, index + 1);
			UpdateMoveButtons();

			// Item locations are recalculated after the menu item moves, so the menu lays out
			// entries in their new order before the chart repaints.
			ItemContainer.ContextMenu.RecalcItemLocation();
			Chart.RepaintChart(RepaintFlags.DataBind);
		}

		void OnMoveUpClick(object sender, EventArgs e)
		{
			// With no sort keys yet, the first click adds the field; GetSortIndex then returns 0,
			// so its menu item moves to the top.
			if (m_sorting.Count == 0)
			{     m_sorting.Add(m_field);
				 ItemContainer.ContextMenu.MenuItems.Remove(m_menuItem);
				 ItemContainer.ContextMenu.MenuItems.Insert(GetSortIndex(), m_menuItem);
				 UpdateMoveButtons();      
  
				ItemContainer.ContextMenu.RecalcItemLocation();
				 // Invalidate redraws the menu with the item in its new place.
				 ItemContainer.ContextMenu.Invalidate();

				Chart.RepaintChart(RepaintFlags.DataBind);    
				return;
			}
			 MoveBy(-1);
		}

		void OnMoveDownClick(object sender, EventArgs e)
		{
			MoveBy(1);
		}

		/// <summary>
		/// Overrides the colours set in InitializeComponent; it must run after InitializeForm,
		/// because it reads the colour fields and the controls that InitializeForm creates.
		/// </summary>
		void SetupButtonColors()
		{   m_ascendingButton.CheckedBackColor = m_descendingButton.CheckedBackColor = m_highlightBackColor;
			m_ascendingButton.CheckedMouseOverBackColor = m_descendingButton.CheckedMouseOverBackColor = m_highlightBackColor;
			// Uses the form's current BackColor, not the m_backColor value captured in
			// InitializeForm.
			m_ascendingButton.UnCheckedMouseOverBackColor = m_descendingButton.UnCheckedMouseOverBackColor = BackColor;
			m_ascendingButton.CheckedMouseOverBorderColor = m_descendingButton.CheckedMouseOverBorderColor = m_highlightBorderColor;
			m_ascendingButton.UnCheckedMouseDownBackColor = m_descendingButton.UnCheckedMouseDownBackColor = m_gradientBeginColor;
            
			m_moveUpButton.UnCheckedMouseDownBackColor = m_moveDownButton.UnCheckedMouseDownBackColor = m_gradientBeginColor;
			m_moveUpButton.UnCheckedMouseOverBackColor = m_moveDownButton.UnCheckedMouseOverBackColor = m_gradientBeginColor;
			m_moveUpButton.AutoCheck = m_moveDownButton.AutoCheck = false;
            
			// RefreshState runs last so button states are set after the colours.
			RefreshState();
		}

		/// <summary>
		/// Builds two 16x16 32-bit image lists from resource strips, one for the move arrows and
		/// one for the sort-order icons.
		/// </summary>
		public override void InitializeForm()
		{
			InitializeComponent();
			
			var upDown        = new ImageList();
			var ascendingDesc = new ImageList();

			upDown.ColorDepth        = ColorDepth.Depth32Bit;
			ascendingDesc.ColorDepth = ColorDepth.Depth32Bit;
			upDown.ImageSize        = new Size(16, 16);
			ascendingDesc.ImageSize = new Size(16, 16);

			// AddStrip cuts each strip into 16x16 images, so the ImageSize set above must come
			// first.
			upDown.Images.AddStrip(Properties.Resources.updownarrows);
			ascendingDesc.Images.AddStrip(Properties.Resources.AscendingDescending);

			// Both move buttons share one list, so the 0 to 3 indices in UpdateMoveButtons select
			// from the same strip.
			m_moveDownButton.ImageList = m_moveUpButton.ImageList = upDown;
			m_descendingButton.ImageList = m_ascendingButton.ImageList = ascendingDesc;

			// Image 0 of the second strip goes to ascending and image 1 to descending; these
			// indices are not changed later.
			m_ascendingButton.ImageIndex = 0;
			m_descendingButton.ImageIndex = 1;

			m_borderColor = MenuColors.MenuBorderHighlighted;
			m_separatorColor = MenuColors.MenuBorderSeparatorLight;
			m_highlightBorderColor = MenuColors.MenuBorderHighlighted;
			m_highlightBackColor = MenuColors.MenuBackHighlighted;
			m_gradientBeginColor = ProfessionalColors.MenuStripGradientBegin;
			// BackColor is captured once, at form initialisation.
			m_backColor = BackColor;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && m_components != null)
			{
				m_components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the move buttons at y 23, the separator at y 59 and the order buttons at y 86,
		/// all inside m_contentPanel2, so hiding that panel in RefreshState hides every control.
		/// </summary>
		void InitializeComponent()
		{
			m_sortingOrderLabel = new System.Windows.Forms.Label();
			m_positionLabel = new System.Windows.Forms.Label();
			m_ascendingButton = new SysaVo.WinForms.Data.Internal.ImageTextCheckBox();
			m_descendingButton = new SysaVo.WinForms.Data.Internal.ImageTextCheckBox();
			m_moveDownButton = new SysaVo.WinForms.Data.Internal.ImageTextCheckBox();
			m_moveUpButton = new SysaVo.WinForms.Data.Internal.ImageTextCheckBox();
			m_separator = new System.Windows.Forms.Panel();
			m_contentPanel2 = new System.Windows.Forms.Panel();
			m_contentPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_sortingOrderLabel
			// 
			m_sortingOrderLabel.AutoSize = true;
			m_sortingOrderLabel.Location = new System.Drawing.Point(3, 63);
			m_sortingOrderLabel.Name = "m_sortingOrderLabel";
			m_sortingOrderLabel.Size = new System.Drawing.Size(104, 20);
			m_sortingOrderLabel.TabIndex = 0;
			// 
			// m_positionLabel
			// 
			m_positionLabel.AutoSize = true;
			m_positionLabel.Location = new System.Drawing.Point(3, 0);
			m_positionLabel.Name = "m_positionLabel";
			m_positionLabel.Size = new System.Drawing.Size(65, 20);
			m_positionLabel.TabIndex = 2;
			// 
			// m_ascendingButton
			// 
			m_ascendingButton.Appearance = System.Windows.Forms.Appearance.Button;
			m_ascendingButton.AutoCheck = false;
			m_ascendingButton.BackColor = System.Drawing.SystemColors.Control;
			m_ascendingButton.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.CheckedBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_ascendingButton.CheckedMouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.CheckedMouseDownBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_ascendingButton.CheckedMouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.CheckedMouseOverBorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))), ((int) (((byte) (214)))), ((int) (((byte) (214)))));
			m_ascendingButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			m_ascendingButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_ascendingButton.Location = new System.Drawing.Point(3, 86);
			m_ascendingButton.Name = "m_ascendingButton";
			m_ascendingButton.Size = new System.Drawing.Size(120, 30);
			m_ascendingButton.TabIndex = 0;
			m_ascendingButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			m_ascendingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			m_ascendingButton.UnCheckedBackColor = System.Drawing.SystemColors.Control;
			m_ascendingButton.UnCheckedBorderColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.UnCheckedMouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.UnCheckedMouseDownBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_ascendingButton.UnCheckedMouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_ascendingButton.UnCheckedMouseOverBorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))), ((int) (((byte) (214)))), ((int) (((byte) (214)))));
			m_ascendingButton.UseVisualStyleBackColor = false;
			m_ascendingButton.Click += new System.EventHandler(this.OnAscendingClick);
			// 
			// m_descendingButton
			// 
			m_descendingButton.Appearance = System.Windows.Forms.Appearance.Button;
			m_descendingButton.AutoCheck = false;
			m_descendingButton.BackColor = System.Drawing.SystemColors.Control;
			m_descendingButton.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.CheckedBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_descendingButton.CheckedMouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.CheckedMouseDownBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_descendingButton.CheckedMouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.CheckedMouseOverBorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))), ((int) (((byte) (214)))), ((int) (((byte) (214)))));
			m_descendingButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			m_descendingButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_descendingButton.Location = new System.Drawing.Point(129, 86);
			m_descendingButton.Name = "m_descendingButton";
			m_descendingButton.Size = new System.Drawing.Size(120, 30);
			m_descendingButton.TabIndex = 1;
			m_descendingButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			m_descendingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			m_descendingButton.UnCheckedBackColor = System.Drawing.SystemColors.Control;
			m_descendingButton.UnCheckedBorderColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.UnCheckedMouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.UnCheckedMouseDownBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_descendingButton.UnCheckedMouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_descendingButton.UnCheckedMouseOverBorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))), ((int) (((byte) (214)))), ((int) (((byte) (214)))));
			m_descendingButton.UseVisualStyleBackColor = false;
			m_descendingButton.Click += new System.EventHandler(this.OnDescendingClick);
			// 
			// m_moveDownButton
			// 
			m_moveDownButton.Appearance = System.Windows.Forms.Appearance.Button;
			m_moveDownButton.AutoCheck = false;
			m_moveDownButton.BackColor = System.Drawing.SystemColors.Control;
			m_moveDownButton.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.CheckedBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_moveDownButton.CheckedMouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.CheckedMouseDownBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_moveDownButton.CheckedMouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.CheckedMouseOverBorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))), ((int) (((byte) (214)))), ((int) (((byte) (214)))));
			m_moveDownButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			m_moveDownButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_moveDownButton.Location = new System.Drawing.Point(129, 23);
			m_moveDownButton.Name = "m_moveDownButton";
			m_moveDownButton.Size = new System.Drawing.Size(120, 30);
			m_moveDownButton.TabIndex = 2;
			m_moveDownButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			m_moveDownButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			m_moveDownButton.UnCheckedBackColor = System.Drawing.SystemColors.Control;
			m_moveDownButton.UnCheckedBorderColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.UnCheckedMouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.UnCheckedMouseDownBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_moveDownButton.UnCheckedMouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveDownButton.UnCheckedMouseOverBorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))), ((int) (((byte) (214)))), ((int) (((byte) (214)))));
			m_moveDownButton.UseVisualStyleBackColor = false;
            m_moveDownButton.Click += new System.EventHandler(this.OnMoveDownClick);
			// 
			// m_moveUpButton
			// 
			m_moveUpButton.Appearance = System.Windows.Forms.Appearance.Button;
			m_moveUpButton.AutoCheck = false;
			m_moveUpButton.BackColor = System.Drawing.SystemColors.Control;
			m_moveUpButton.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.CheckedBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_moveUpButton.CheckedMouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.CheckedMouseDownBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_moveUpButton.CheckedMouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.CheckedMouseOverBorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))), ((int) (((byte) (214)))), ((int) (((byte) (214)))));
			m_moveUpButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			m_moveUpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_moveUpButton.Location = new System.Drawing.Point(3, 23);
			m_moveUpButton.Name = "m_moveUpButton";
			m_moveUpButton.Size = new System.Drawing.Size(120, 30);
			m_moveUpButton.TabIndex = 1;
			m_moveUpButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			m_moveUpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			m_moveUpButton.UnCheckedBackColor = System.Drawing.SystemColors.Control;
			m_moveUpButton.UnCheckedBorderColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.UnCheckedMouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.UnCheckedMouseDownBorderColor = System.Drawing.SystemColors.MenuHighlight;
			m_moveUpButton.UnCheckedMouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
			m_moveUpButton.UnCheckedMouseOverBorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))), ((int) (((byte) (214)))), ((int) (((byte) (214)))));
			m_moveUpButton.UseVisualStyleBackColor = false;
			m_moveUpButton.Click += new System.EventHandler(this.OnMoveUpClick);
			// 
			// m_separator
			// 
			m_separator.BackColor = System.Drawing.SystemColors.ControlDark;
			m_separator.Location = new System.Drawing.Point(3, 59);
			m_separator.Name = "m_separator";
			m_separator.Size = new System.Drawing.Size(222, 1);
			m_separator.TabIndex = 5;
			// 
			// m_contentPanel2
			// 
			m_contentPanel2.AutoSize = true;
			m_contentPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			m_contentPanel2.Controls.Add(m_positionLabel);
			m_contentPanel2.Controls.Add(m_moveUpButton);
			m_contentPanel2.Controls.Add(m_moveDownButton);
			m_contentPanel2.Controls.Add(m_separator);
			m_contentPanel2.Controls.Add(m_sortingOrderLabel);
			m_contentPanel2.Controls.Add(m_ascendingButton);
			m_contentPanel2.Controls.Add(m_descendingButton);
			m_contentPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			m_contentPanel2.Location = new System.Drawing.Point(0, 0);
			m_contentPanel2.Margin = new System.Windows.Forms.Padding(0);
			m_contentPanel2.Name = "m_contentPanel2";
			m_contentPanel2.Size = new System.Drawing.Size(252, 119);
			m_contentPanel2.TabIndex = 7;
			// 
			// SortingForm
			// 
			AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(m_contentPanel2);
			DrawTopDottedLine = true;
			this.Name = "SortingForm";
			this.Size = new System.Drawing.Size(252, 119);
			this.Controls.SetChildIndex(m_contentPanel2, 0);
			m_contentPanel2.ResumeLayout(false);
			m_contentPanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Names for the image indices and the 16x16 size that UpdateMoveButtons and InitializeForm
		/// write as literal numbers.
		/// </summary>
		const int UpArrowImage = 0; 


		const int DownArrowImage = 1;
		const int UpArrowDisabledImage = 2;
		const int DownArrowDisabledImage = 3;
		const int AscendingImage = 0;
		const int DescendingImage = 1;
		const int ImageWidth = 16;
		const int ImageHeight = 16;	
	}
}
