using System;

using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
	// Customized NumericUpDown Box for Editing. Implements IDataGridViewEditingControl and stuff
	class RwDataGridViewNumericUpDownEdit : NumericUpDown, IDataGridViewEditingControl
	{
		#region RwDataGridViewNumericUpDownEdit - variables

			private DataGridView dataGridView;
			private bool valueChanged = false;
			private int rowIndex;

		#endregion

		public RwDataGridViewNumericUpDownEdit( ) {
			// Defaults to the full int range; ApplyCellStyleToEditingControl sets the range again
			// for each cell style.
			this.Minimum = int.MinValue;
			this.Maximum = int.MaxValue;
		}

		#region RwDataGridViewNumericUpDownEdit - IDataGridViewEditingControl Members

		// Functions

		public object EditingControlFormattedValue {
			get {
				// what is shown in the cell
				if( Hexadecimal ) {
					// The (int) cast throws OverflowException if Value is outside the int range.
					return ((int)this.Value).ToString( "X" );
				}
				return this.Value.ToString();
			}
			set {
				// what is shown in the cell
				if( value is String ) {
					if( Hexadecimal ) {
						// Hex text such as "1F" parses to 31; a sign or "0x" prefix does not parse
						// under HexNumber.
						this.Value = long.Parse( (String)value, System.Globalization.NumberStyles.HexNumber );
					} else {
						this.Value = decimal.Parse( (String)value );
					}
				}
			}
		}

		public object GetEditingControlFormattedValue( DataGridViewDataErrorContexts context ) {
			return this.EditingControlFormattedValue;
		}

		public void ApplyCellStyleToEditingControl( DataGridViewCellStyle dataGridViewCellStyle ) {
			// if you want to edit hexadecimal values
			// you have to add the:
			// dataGridViewCellStyle.Tag = "x<number>";
			// to the cells style at the correct position (e.g. in the header create event)
			// before the control is created
			// <number> specifies the amount of hex digits. Limited values: 2, 3, 4
			if( dataGridViewCellStyle.Tag != null ) {
				if( dataGridViewCellStyle.Tag.ToString().ToLowerInvariant() == "x2" ) {
					this.Hexadecimal = true;
					this.Minimum = 0;
					this.Maximum = 0xFF; // 8 bit
				} else if( dataGridViewCellStyle.Tag.ToString().ToLowerInvariant() == "x3" ) {
					this.Hexadecimal = true;
					this.Minimum = 0;
					this.Maximum = 0xFFF; // 12 bit
				} else if( dataGridViewCellStyle.Tag.ToString().ToLowerInvariant() == "x4" ) {
					this.Hexadecimal = true;
					this.Minimum = 0;
					this.Maximum = 0xFFFF; // 16 bit
				} else if( dataGridViewCellStyle.Tag.ToString().ToLowerInvariant().StartsWith( "x" ) ) {
					this.Hexadecimal = true;
					this.Minimum = 0;
				} else {
					this.Hexadecimal = false;
					this.Minimum = int.MinValue;
					this.Maximum = int.MaxValue;
				}
			} else {
				this.Hexadecimal = false;
				this.Minimum = int.MinValue;
				this.Maximum = int.MaxValue;
			}

			this.Font = dataGridViewCellStyle.Font;

			this.ForeColor = dataGridViewCellStyle.ForeColor;
			this.BackColor = dataGridViewCellStyle.BackColor;
		}

		public int EditingControlRowIndex {
			get {
				return rowIndex;
			}
			set {
				rowIndex = value;
			}
		}

		/// <summary>
		/// Enter and Escape are absent here, so the grid handles commit and cancel.
		/// </summary>
		public bool EditingControlWantsInputKey( Keys key, bool dataGridViewWantsInputKey ) {
			// Let the UpDown-control handle the keys listed
			switch( (key & Keys.KeyCode) ) {
				case Keys.PageUp:
				case Keys.PageDown:
				case Keys.End:
				case Keys.Home:
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
					return true;
				default:
					return false;
			}
		}

		public void PrepareEditingControlForEdit( bool selectAll ) {
			// No preparation needs to be done
		}

		public bool RepositionEditingControlOnValueChange {
			get {
				return false;
			}
		}

		// Properties

		public DataGridView EditingControlDataGridView {
			get {
				return dataGridView;

			}
			set {
				dataGridView = value;
			}
		}

		public bool EditingControlValueChanged {
			get {
				return valueChanged;
			}
			set {
				valueChanged = value;
			}
		}

		public Cursor EditingPanelCursor {
			get {
				return base.Cursor;
			}
		}
		#endregion
		#region RwDataGridViewNumericUpDownEdit - IDataGridViewEditingControl:  Event Handling

		protected override void  OnValueChanged( EventArgs eventargs ) {
			// Notify the DataGridView that the contents of the cell
			// have changed.
			valueChanged = true;
			// Marks the cell dirty so the grid will commit the edit.
			this.EditingControlDataGridView.NotifyCurrentCellDirty( true );
            base.OnValueChanged( eventargs );
		}

		#endregion
	}
}
