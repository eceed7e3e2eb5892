/*
 * An owner-drawn list box that can show a checkbox in front of each row, show a remove button on
 * the row under the mouse, and open an in-place text box to edit a row's text. Mouse handlers
 * hit-test each row against the checkbox glyph and the remove button, and store the result in
 * flags. Those flags suppress selection notifications and click-to-edit. Checked rows are kept as
 * a list of indices, which is reset whenever the data source changes. Edits, removals and check
 * changes are only reported through events, and handlers must apply them to the items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SysaVo.WinForms.Data.Internal
{
	#region EditableCheckedListBox class
	public class EditableCheckedListBox : ListBox
	{
		#region Constants
		/// <summary>
		/// Extra pixels added to the default item height in the constructor.
		/// </summary>
		private const int vPad = 6;
		/// <summary>
		/// Width of the remove button's hit and draw area, measured in from the right edge of the
		/// control.
		/// </summary>
		private const int removeButtonWidth = 22;
		#endregion

		#region Fields
		/// <summary>
		/// Holds row indices, not item objects, so they no longer line up with the items if items
		/// are inserted or removed without a data source change.
		/// </summary>
		private List<int> checkedItems;

		/// <summary>
		/// Index of the row under the mouse, or -1. It drives the hot checkbox state and whether
		/// the remove button is drawn.
		/// </summary>
		private int itemUnderCursor = -1;

		/// <summary>
		/// Row that received the last counted click. OnClick uses it with clickCount to open the
		/// editor on the second click of the same row.
		/// </summary>
		private int selectedClicked = -1;
		private int clickCount;

		/// <summary>
		/// Set by the mouse handlers when the press hit the checkbox or the remove button. The
		/// selection and click overrides read them to skip their usual work.
		/// </summary>
		private bool isCheckClicked;
		private bool isRemoveClicked;

		private TextBox editBox;

		bool removeButtonVisible;
		private ImageList removeButtonImages;
		#endregion

		#region Public properties
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowRemoveButton
		{
			get
			{
				return this.removeButtonVisible;
			}
			set
			{
				this.removeButtonVisible = value;
			}
		}

		bool removeButtonVisibleOnLast;
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowRemoveButtonOnLast
		{
			get
			{
				return this.removeButtonVisibleOnLast;
			}
			set
			{
				this.removeButtonVisibleOnLast = value;
			}
		}

		bool editable;
		[System.ComponentModel.DefaultValue(false)]
		public bool EnableEdit
		{
			get
			{
				return this.editable;
			}
			set
			{
				this.editable = value;
			}
		}

		bool checkView;
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowCheckBox
		{
			get
			{
				return this.checkView;
			}
			set
			{
				this.checkView = value;
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Constructs instance of ListBox descendant
		/// </summary>
		public EditableCheckedListBox()
			: base()
		{
			// Variable owner draw sends every row through OnDrawItem, where the checkbox, text and
			// remove button are painted.
			base.DrawMode = DrawMode.OwnerDrawVariable;
			this.ItemHeight += vPad;

			this.editBox = new TextBox();
			this.editBox.Visible = false;
			this.editBox.Multiline = true;
			this.editBox.LostFocus += new EventHandler(editBoxLostFocus);
			this.editBox.KeyDown += new KeyEventHandler(editBoxKeyDown);
			this.HorizontalScrollbar = true;

			this.removeButtonImages = new ImageList();
			this.removeButtonImages.ColorDepth = ColorDepth.Depth32Bit;
			this.removeButtonImages.ImageSize = new Size(16, 16);
			// AddStrip cuts the strip into 16x16 images. Index 0 is drawn normally and index 1
			// while the remove button is pressed.
			this.removeButtonImages.Images.AddStrip(Resources.redXButton);

			this.Controls.Add(this.editBox);

			this.initList();
		}
		#endregion

		#region Handlers
		private void editBoxKeyDown(object sender, KeyEventArgs e)
		{
			// Return and Escape only hide the box and do not call switchToDisplayMode themselves.
			switch (e.KeyData)
			{
				case Keys.Return:
				case Keys.Escape:
					if (this.editBox.Visible == true)
						this.editBox.Visible = false;

					break;
			}
		}

		private void editBoxLostFocus(object sender, EventArgs e)
		{
			this.switchToDisplayMode();
		}

		/// <summary>
		/// Only raises ItemRemoved. The control does not remove anything, so a handler must delete
		/// the item, normally the selected one.
		/// </summary>
		private void onItemRemoved()
		{
			if (this.ItemRemoved != null)
				this.ItemRemoved(this, EventArgs.Empty);
		}

		private void onItemCheck(int index, CheckState newValue, CheckState currentValue)
		{
			if (this.ItemCheck != null)
				this.ItemCheck(this, new ItemCheckEventArgs(index, newValue, currentValue));
		}
		#endregion

		#region Methods : private
		/// <summary>
		/// Clears hover, click tracking, checked indices and the horizontal scroll width. The
		/// constructor and data source changes call it, so old indices never carry over to a new
		/// list.
		/// </summary>
		private void initList()
		{
			this.itemUnderCursor = -1;
			this.selectedClicked = -1;

			this.checkedItems = new List<int>();
			this.clickCount = 0;
			this.HorizontalExtent = 0;
		}

		/// <summary>
		/// Builds the checkbox glyph rectangle at the left of the row, centred vertically. For
		/// example, a 22-pixel row with a 13-pixel glyph moves Y down by (22-13)/2 = 4.
		/// </summary>
		private bool getIsCheckClicked(
			MouseEventArgs eventArgs, Rectangle renderBounds)
		{
			if (this.checkView == false)
				return false;

			using (Graphics g = base.CreateGraphics())
			{
				Size size = CheckBoxRenderer.GetGlyphSize(
					g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedHot);
				renderBounds.Y += (renderBounds.Height - size.Height) / 2;
				renderBounds.Width = size.Width;
				renderBounds.Height = size.Height;
			}

			return renderBounds.Contains(eventArgs.Location);
		}

		private bool getIsRemoveClicked(
			MouseEventArgs eventArgs, Rectangle bounds, int index)
		{
			if (this.removeButtonVisible == false)
				return false;

			// When ShowRemoveButtonOnLast is false, the last row has no remove button, which
			// matches the drawing condition in OnDrawItem.
			if (this.removeButtonVisibleOnLast == false && index >= this.Items.Count - 1)
				return false;

			using (Graphics g = base.CreateGraphics())
			{
				if (this.checkView == true)
				{
					Size size = CheckBoxRenderer.GetGlyphSize(
						g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedHot);
					bounds.X += size.Width + 2;
				}

				object o = this.Items[index];
				if (o == null) o = string.Empty;
				string s = o.ToString();
				SizeF strSize = g.MeasureString(s, Font);

				bounds.Width = removeButtonWidth;
				// The button sits flush right, moved left by the scrollbar width only when the
				// rows overflow. With Width 200 and all rows fitting, X is 200-22 = 178.
				bounds.X = this.Width - bounds.Width -
					((this.Items.Count * this.ItemHeight <= this.Height) ? 0 : ScrollBarRenderer.GetSizeBoxSize(
						g, System.Windows.Forms.VisualStyles.ScrollBarState.Disabled).Width);
			}

			return bounds.Contains(eventArgs.Location);
		}

		/// <summary>
		/// Does nothing unless EnableEdit is set. It places the text box over the row and moves it
		/// right of the checkbox glyph when checkboxes are shown.
		/// </summary>
		private void switchToEditMode(Rectangle bounds, int index)
		{
			if (this.editable == false)
				return;

			object o = this.Items[index];
			if (o == null) o = string.Empty;

			string txt = o.ToString();

			if (this.checkView == true)
			{
				using (Graphics g = this.CreateGraphics())
				{
					Size size = CheckBoxRenderer.GetGlyphSize(
						g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedHot);
					bounds.X += size.Width + 2;
					bounds.Width -= size.Width + 2;
				}
			}

			this.editBox.Location = new Point(bounds.X, bounds.Y);
			this.editBox.Size = new Size(bounds.Width, bounds.Height);
			this.editBox.Text = txt;
			this.editBox.SelectAll();
			this.editBox.Visible = true;
			this.editBox.Focus();
		}

		/// <summary>
		/// Does not write the text back into Items. It raises ItemTextChanged with the text box as
		/// sender, so handlers read the new text from the sender.
		/// </summary>
		private void switchToDisplayMode()
		{
			if (this.editBox.Visible == false)
				return;

			this.editBox.Visible = false;
			this.Focus();

			if (this.ItemTextChanged != null)
				this.ItemTextChanged(this.editBox, EventArgs.Empty);
		}
		#endregion

		#region Overridden methods
		protected override void OnDataSourceChanged(EventArgs e)
		{
			// Clears the checked indices before the base class rebinds, so indices from the old
			// source are gone by the time handlers run.
			this.initList();
			base.OnDataSourceChanged(e);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			// A press on the checkbox or the remove button should not count as a selection. The
			// notification is swallowed and both flags are cleared, so whichever of this and
			// OnSelectedValueChanged runs first consumes them.
			if (this.isCheckClicked == true || this.isRemoveClicked == true)
			{
				this.isCheckClicked = false;
				this.isRemoveClicked = false;
				return;
			}

			base.OnSelectedIndexChanged(e);
		}

		protected override void OnSelectedValueChanged(EventArgs e)
		{
			if (this.isCheckClicked == true || this.isRemoveClicked == true)
			{
				this.isCheckClicked = false;
				this.isRemoveClicked = false;
				return;
			}

			base.OnSelectedValueChanged(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			int index = e.Index;
			if (index < 0)
				return;

			if (index >= this.Items.Count)
				return;

			Graphics g = e.Graphics;
			Rectangle bounds = e.Bounds;
			bounds.X += 1;

			// Rows are filled in highlight or window colour, because owner drawing paints nothing
			// by default.
			bool selected = ((e.State & DrawItemState.Selected) != 0);
			if (selected == true)
			{
				g.FillRectangle(
					new SolidBrush(SystemColors.Highlight),
					bounds);
			}
			else
			{
				g.FillRectangle(
					new SolidBrush(SystemColors.Window),
					bounds);
			}

			bool mouseOver = (index == this.itemUnderCursor);
			int x = 0;
			if (this.checkView == true)
			{
				bool check = this.checkedItems.Contains(index);
				System.Windows.Forms.VisualStyles.CheckBoxState state;

				if (mouseOver == false)
				{
					if (check == false)
						state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
					else
						state = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal;
				}
				else
				{
					if (check == false)
						state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedHot;
					else
						state = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedHot;
				}

				Size glyphSize = CheckBoxRenderer.GetGlyphSize(g, state);
				// (Y + Bottom - h) / 2 equals Y + (Height - h) / 2. For Y=40, Height=21 and h=13
				// this gives 44, which centres the glyph in the row.
				CheckBoxRenderer.DrawCheckBox(g,
					new Point(bounds.X, (bounds.Y + bounds.Bottom - glyphSize.Height) / 2),
					state);

				// The text and the remove button are laid out after the glyph plus a 2-pixel gap.
				x += glyphSize.Width + 2;
				bounds.X += x;
				bounds.Width -= x;
			}

			object o = this.Items[index];
			if (o == null) o = string.Empty;
			string text = o.ToString();
			SizeF size = g.MeasureString(text, e.Font);

			Color textColor;
			if (selected == true)
				textColor = SystemColors.HighlightText;
			else
				textColor = SystemColors.WindowText;

			using (Brush textBrush = new SolidBrush(textColor))
			{
				g.DrawString(
					text,
					e.Font,
					textBrush,
					new Point(
						bounds.X,
						(bounds.Y + bounds.Bottom - (int)size.Height) / 2));
			}

			// The remove button is drawn only on the hovered row, and never on the last row unless
			// ShowRemoveButtonOnLast is set.
			if (this.removeButtonVisible == true && mouseOver == true &&
				(this.removeButtonVisibleOnLast == true || index < this.Items.Count - 1))
			{
				bounds.Width = removeButtonWidth;
				bounds.X = this.Width - bounds.Width -
					((this.Items.Count * this.ItemHeight <= this.Height) ? 0 : ScrollBarRenderer.GetSizeBoxSize(
						g, System.Windows.Forms.VisualStyles.ScrollBarState.Disabled).Width);
				bounds.Y += (this.ItemHeight - 16) / 2;
				g.DrawImage(
					(this.isRemoveClicked == true)
						? this.removeButtonImages.Images[1]
						: this.removeButtonImages.Images[0],
					bounds.Location);
			}

			// HorizontalExtent only grows to the widest glyph offset plus text drawn so far. It
			// shrinks only when initList resets it.
			x += (int)size.Width;
			this.HorizontalExtent = Math.Max(this.HorizontalExtent, x);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			int index = this.IndexFromPoint(e.X, e.Y);
			if (index < 0)
				return;

			if (index >= this.Items.Count)
				return;

			Rectangle bounds = this.GetItemRectangle(index);

			// These flags are read by the selection overrides, and the remove hit repaints the row
			// so the pressed image is shown.
			this.isCheckClicked = this.getIsCheckClicked(e, bounds);
			this.isRemoveClicked = this.getIsRemoveClicked(e, bounds, index);

			if (this.isRemoveClicked == true)
				this.Invalidate(bounds);

			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			int index = this.IndexFromPoint(e.X, e.Y);
			if (index < 0)
				return;

			if (index >= this.Items.Count)
				return;

			Rectangle bounds = this.GetItemRectangle(index);

			// The checkbox is tested again on release, and the remove flag is cleared so the row
			// repaints with the normal button image.
			this.isCheckClicked = this.getIsCheckClicked(e, bounds);
			this.isRemoveClicked = false;

			if (this.isCheckClicked == true)
			{
				if (this.checkedItems.Contains(index) == false)
				{
					// ItemCheck is raised before the index list changes, so handlers still see the
					// old state through GetCheckedItems.
					this.onItemCheck(index, CheckState.Checked, CheckState.Unchecked);
					this.checkedItems.Add(index);
				}
				else
				{
					this.onItemCheck(index, CheckState.Unchecked, CheckState.Checked);
					this.checkedItems.Remove(index);
				}
			}
			else
			{
				// Removal fires only if the release is also over the remove button.
				bool b = this.getIsRemoveClicked(e, bounds, index);
				if (b == true)
					this.onItemRemoved();
			}

			this.Invalidate(bounds);
			base.OnMouseUp(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			int index = this.IndexFromPoint(e.Location);
			if (index < 0)
				return;

			if (index >= this.Items.Count)
				return;

			// The method returns early when the mouse is off the rows or on the same row, so the
			// hover row stays until it moves to another row or the mouse leaves.
			if (index == this.itemUnderCursor)
				return;

			// Both the old and the new hover rows are repainted, so the hot checkbox and the
			// remove button move with the mouse.
			if (this.itemUnderCursor >= 0)
				this.Invalidate(this.GetItemRectangle(this.itemUnderCursor));

			this.itemUnderCursor = index;
			this.Invalidate(this.GetItemRectangle(index));
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// The loop runs once and acts as a single conditional.
			while (true)
			{
				if (this.itemUnderCursor < 0)
					break;

				this.Invalidate(this.GetItemRectangle(this.itemUnderCursor));
				this.itemUnderCursor = -1;
				break;
			}
		}

		protected override void OnClick(EventArgs e)
		{
			if (this.SelectedIndex < 0)
				return;

			if (this.SelectedIndex >= this.Items.Count)
				return;

			if (this.isCheckClicked == true)
				return;

			if (this.isRemoveClicked == true)
				return;

			// Clicking a different row restarts the count. The second click on the same row opens
			// the editor and resets the count to 0, for example A, A edits but A, B, A does not.
			// No time limit applies.
			if (this.selectedClicked != this.SelectedIndex)
			{
				this.clickCount = 0;
				this.selectedClicked = this.SelectedIndex;
			}

			++this.clickCount;
			if (this.clickCount == 2)
			{
				this.clickCount = 0;
				Rectangle bounds = GetItemRectangle(this.SelectedIndex);
				switchToEditMode(bounds, this.SelectedIndex);
			}

			base.OnClick(e);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			if (this.SelectedIndex < 0)
				return;

			if (this.SelectedIndex >= this.Items.Count)
				return;

			// A double click on the checkbox or the remove button does not open the editor.
			if (this.isCheckClicked == true)
				return;

			if (this.isRemoveClicked == true)
				return;

			Rectangle bounds = GetItemRectangle(this.SelectedIndex);
			switchToEditMode(bounds, this.SelectedIndex);

			base.OnDoubleClick(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// F2 and Return edit the selected row. Delete raises ItemRemoved even when nothing is
			// selected.
			if (e.KeyData == Keys.F2 ||
				e.KeyData == Keys.Return)
			{
				if (this.SelectedIndex >= 0)
				{
					Rectangle bounds = GetItemRectangle(this.SelectedIndex);
					switchToEditMode(bounds, this.SelectedIndex);
				}
			}
			else if (e.KeyData == Keys.Delete)
			{
				this.onItemRemoved();
			}

			base.OnKeyDown(e);
		}
		#endregion

		public event EventHandler ItemTextChanged;

		public event EventHandler ItemRemoved;

		public event ItemCheckEventHandler ItemCheck;

		#region Public methods
		/// <summary>
		/// Maps each stored index through Items at call time, in the order the rows were checked.
		/// </summary>
		public List<object> GetCheckedItems()
		{
			List<object> items = new List<object>();
			foreach (int item in this.checkedItems)
			{
				items.Add(this.Items[item]);
			}
			return items;
		}

		/// <summary>
		/// Does nothing when the row is already in the requested state. Otherwise it raises
		/// ItemCheck before updating the list, then repaints that row.
		/// </summary>
		public void CheckItem(int index, bool value)
		{
			while (true)
			{
				if (value == false)
				{
					while (true)
					{
						if (this.checkedItems.Contains(index) == false)
							break;

						this.onItemCheck(index, CheckState.Unchecked, CheckState.Checked);
						this.checkedItems.Remove(index);
						this.Invalidate(this.GetItemRectangle(index));
						break;
					}
					break;
				}

				while (true)
				{
					if (this.checkedItems.Contains(index) == true)
						break;

					this.onItemCheck(index, CheckState.Checked, CheckState.Unchecked);
					this.checkedItems.Add(index);
					this.Invalidate(this.GetItemRectangle(index));
					break;
				}
				break;
			}
		}

		/// <summary>
		/// Opens the editor on the selected row. EnableEdit still applies.
		/// </summary>
		public void ShowEditTextBox()
		{
			Rectangle bounds;
			while (true)
			{
				bounds = GetItemRectangle(this.SelectedIndex);
				switchToEditMode(bounds, this.SelectedIndex);
				break;
			}
		}
		#endregion
	}
	#endregion
}
