/*
 * Gives GaldaVia the grid's editing-control contract. CloneFromGaldaVia copies another GaldaVia's
 * list setup into this control, and the grid reads and writes SelectedValue as the formatted
 * value. A flag shared by OnDropDownClosed and PrepareEditingControlForEdit keeps the list from
 * reopening while the edit is being ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxleRia.GaldaVias;
using System.Drawing;

namespace IxleRia.EvbeZo
{
	/// <summary>
	/// In-cell editor built on GaldaVia; it opens its list on edit and commits the value when the
	/// list closes.
	/// </summary>
	internal class EvbeZoComboBoxEdit:GaldaVia, IDataGridViewEditingControl
	{
		/// <summary>
		/// The grid sets this through EditingControlDataGridView. The formatted-value setter's
		/// error path, OnVisibleChanged and OnDropDownClosed all dereference it.
		/// </summary>
		private DataGridView dataGridView;
        private bool valueChanged;
        private int rowIndex;
		/// <summary>
		/// True only during the EndEdit call made in OnDropDownClosed.
		/// </summary>
		private bool EndEditRunning;
        public EvbeZoComboBoxEdit()
        {

        }

		public void CloneFromGaldaVia(GaldaVia imageCombo)
		{
			// DataSource is cleared before Items.Clear, because a combo box bound to a data source
			// does not allow its Items collection to be modified.
			DataSource = null;
			Items.Clear();
			this.imgs = imageCombo.CachedImageList;
			this.Font = imageCombo.Font;
			this.autoFitImages = imageCombo.AutoFitImages;
			this.rowMargin = imageCombo.RowMargin;
			this.imagePadding = imageCombo.ImagePadding;
			this.MaxDropDownItems = imageCombo.MaxDropDownItems;
			this.DropDownHeight = imageCombo.DropDownHeight;
			this.DropDownWidth = imageCombo.DropDownWidth;
			this.keyPrefix = imageCombo.KeyPrefix;
			this.keySuffix = imageCombo.KeySuffix;
			this.keyPrefixMember = imageCombo.KeyPrefixMember;
			this.keySuffixMember = imageCombo.KeySuffixMember;
			this.FixedLocation = imageCombo.FixedLocation;
			// Binding is set before the member names, so DisplayMember, ValueMember and
			// ImageIndexMember are resolved against the copied source. A source combo without a
			// binding has its items copied instead.
			if (imageCombo.DataSource != null)
			{
				DataSource = imageCombo.DataSource;
				DisplayMember = imageCombo.DisplayMember;
				ValueMember = imageCombo.ValueMember;
				ImageIndexMember = imageCombo.ImageIndexMember;
			}
			else
			{
				imageCombo.Items.CopyTo(Items);
			}
		}

		public object EditingControlFormattedValue
		{
			get
			{
				return SelectedValue;
			}
			set
			{
				//This will set value ignoreing errors then moved focus from cell
				//due to error being triggered by setting value
				try
				{
					// A failed assignment is absorbed only when the value is the very same object
					// as the current cell's DefaultValue, because == on object compares
					// references. In that case SelectedValue becomes null and the setter returns.
					// An equal but separate string, any other value, or a failed null assignment
					// rethrows the first exception.
					SelectedValue = value;
				}
				catch
				{
					if (dataGridView.IsCurrentCellInEditMode)
					{
						if (dataGridView.CurrentCell is EvbeZoComboBoxCell)
						{
							EvbeZoComboBoxCell Cell = dataGridView.CurrentCell as EvbeZoComboBoxCell;
							if (value == (object)Cell.DefaultValue)
							{
								try
								{
									SelectedValue = null;
									return;
								}
								catch
								{
								}
							}
						}
					}
					throw;
				}
			}
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return EditingControlFormattedValue;
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			this.Font = dataGridViewCellStyle.Font;
			this.ForeColor = dataGridViewCellStyle.ForeColor;
			this.BackColor = dataGridViewCellStyle.BackColor;
		}

		public int EditingControlRowIndex
		{
			get
			{
				return rowIndex;
			}
			set
			{
				rowIndex = value;
			}
		}

		public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
		{
			// Keys.KeyCode strips the modifiers, so Shift+Down is kept as well. These navigation
			// keys and Enter go to the list, and every other key goes to the grid, whatever
			// dataGridViewWantsInputKey says.
			switch (key & Keys.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Home:
				case Keys.End:
				case Keys.PageUp:
				case Keys.PageDown:
				case Keys.Enter:
					return true;
				default:
					return false;
			}
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			// While OnDropDownClosed is ending the edit, the list is not opened again.
			if (!EndEditRunning)
			{
				this.DroppedDown = true;
			}
		}

		public bool RepositionEditingControlOnValueChange
		{
			get
			{
				return false;
			}
		}

		public DataGridView EditingControlDataGridView
		{
			get
			{
				return dataGridView;
			}
			set
			{
				dataGridView = value;
			}
		}

		public bool EditingControlValueChanged
		{
			get
			{
				return valueChanged;
			}
			set
			{
				valueChanged = value;
			}
		}

		public Cursor EditingPanelCursor
		{
			get
			{
				return Cursor;
			}
		}

        protected override void OnVisibleChanged(EventArgs e)
        {
			// Both showing and hiding the control mark the value changed and the cell dirty. An
			// InvalidOperationException from the grid is ignored.
			valueChanged = true;
			try
			{
				dataGridView.NotifyCurrentCellDirty(true);
			}
			catch(InvalidOperationException)
			{
			}
            base.OnVisibleChanged(e);
        }

		protected override void OnDropDownClosed(EventArgs e)
		{
			base.OnDropDownClosed(e);
			//If us End Edit manualy beacuse when using the keyabord to select from the
			//dropdown list the cell gets valid but does not fire end edit messages or
			//validation methods so they are missing out
			try
			{
				// Any exception from EndEdit is swallowed, so closing the list never throws from
				// this handler.
				EndEditRunning = true;
				dataGridView.EndEdit();
				EndEditRunning = false;
			}
			catch(Exception)
			{
			}
		}
	}
}
