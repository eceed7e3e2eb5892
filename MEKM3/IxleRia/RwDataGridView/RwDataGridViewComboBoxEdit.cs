/*
 * The in-place editor the grid shows while a combo cell is being edited: an RwImageCombo that
 * implements the grid's editing-control contract. CloneFromRwImageCombo loads it with another
 * combo's settings and either that combo's data source or its items. The formatted value maps onto
 * SelectedValue. Entering edit opens the drop-down, and closing it ends the grid's edit; the
 * EndEditRunning flag keeps the drop-down from reopening while that EndEdit call is in progress.
 */
using IxleRia.RwImageCombos;
using System;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
	internal class RwDataGridViewComboBoxEdit : RwImageCombo, IDataGridViewEditingControl
	{
		private DataGridView dataGridView;
		private bool valueChanged;
		private int rowIndex;
		private bool EndEditRunning;

		public RwDataGridViewComboBoxEdit()
			: base()
		{
		}

		/// <summary>
		/// Clearing DataSource and Items first drops any earlier binding or list. DisplayMember,
		/// ValueMember and ImageIndexMember are set only after DataSource is assigned. An unbound
		/// source combo has its items copied instead.
		/// </summary>
		public void CloneFromRwImageCombo(RwImageCombo imageCombo)
		{
			DataSource = null;
			Items.Clear();
			imgs = imageCombo.CachedImageList;
			Font = imageCombo.Font;
			autoFitImages = imageCombo.AutoFitImages;
			rowMargin = imageCombo.RowMargin;
			imagePadding = imageCombo.ImagePadding;
			MaxDropDownItems = ((ComboBox)imageCombo).MaxDropDownItems;
			DropDownHeight = ((ComboBox)imageCombo).DropDownHeight;
			DropDownWidth = ((ComboBox)imageCombo).DropDownWidth;
			keyPrefix = imageCombo.KeyPrefix;
			keySuffix = imageCombo.KeySuffix;
			keyPrefixMember = imageCombo.KeyPrefixMember;
			keySuffixMember = imageCombo.KeySuffixMember;
			FixedLocation = imageCombo.FixedLocation;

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
			get => this.SelectedValue;
			set
			{
				// If selecting the value throws, one fallback is tried. When the current cell is a
				// combo cell and the value is the very same object as that cell's DefaultValue (a
				// reference comparison), the selection is cleared. Otherwise the original
				// exception is rethrown.
				try
				{
					this.SelectedValue = value;
				}
				catch
				{
					if (dataGridView.IsCurrentCellInEditMode && this.dataGridView.CurrentCell is RwDataGridViewComboBoxCell)
					{
						RwDataGridViewComboBoxCell combo = this.dataGridView.CurrentCell as RwDataGridViewComboBoxCell;
						if (value == (object)combo.DefaultValue)
						{
							try
							{
								this.SelectedValue = null;
								return;
							}
							catch
							{ }
						}
					}
					throw;
				}
			}
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{

			Font = dataGridViewCellStyle.Font;
			this.ForeColor = dataGridViewCellStyle.ForeColor;
			this.BackColor = dataGridViewCellStyle.BackColor;

		}

		public int EditingControlRowIndex
		{
			get => rowIndex;
			set => rowIndex = value;
		}

		public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
		{
			// Modifier keys are masked off, so Shift+Down also returns true. These navigation keys
			// and Return go to the combo, all others go to the grid, and dataGridViewWantsInputKey
			// is ignored.
			switch (key & Keys.KeyCode)
			{
				case Keys.Return:
				case Keys.Prior:
				case Keys.Next:
				case Keys.End:
				case Keys.Home:
				case Keys.Up:
				case Keys.Down:
					return true;
				default:
					return false;
			}
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			// The drop-down opens as soon as editing starts, except when this call comes during
			// the EndEdit that OnDropDownClosed triggers.
			if (EndEditRunning == false)
			{
				DroppedDown = true;
			}
		}

		public bool RepositionEditingControlOnValueChange => false;

		public DataGridView EditingControlDataGridView
		{
			get => dataGridView;
			set => dataGridView = value;
		}

		public bool EditingControlValueChanged
		{
			get => valueChanged;
			set => valueChanged = value;
		}

		public Cursor EditingPanelCursor => Cursor;

		protected override void OnVisibleChanged(EventArgs e)
		{
			// Every visibility change marks the value as changed and the grid's current cell as
			// dirty. An InvalidOperationException from the grid is swallowed so the base handler
			// still runs.
			valueChanged = true;
			try
			{
				dataGridView.NotifyCurrentCellDirty(true);
			}
			catch (InvalidOperationException)
			{ }
			base.OnVisibleChanged(e);
		}

		protected override void OnDropDownClosed(EventArgs e)
		{
			// After the list closes, the edit is committed straight away. The flag is set for the
			// duration of EndEdit, and any exception from EndEdit is discarded.
			base.OnDropDownClosed(e);
			try
			{
				EndEditRunning = true;
				dataGridView.EndEdit();
				EndEditRunning = false;
			}
			catch (Exception)
			{ }
		}

	}
}
