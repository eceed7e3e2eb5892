/*
 * Acts as the grid's editing control for RwDataGridViewSimpleDropDownCell, as an owner-drawn
 * ComboBox. The Text override remembers the last text assigned. In DropDownList style with nothing
 * selected, that remembered text is returned in place of the empty base text, so a value that is
 * not among the items still reaches the grid. Each text or selection change marks the control
 * changed and the grid cell dirty. While the list is open, the colours switch to the window
 * defaults, and they go back to the cell's colours when the list closes.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace IxleRia.RwDataGridView
{
	// Customized ComboBox for Editing. Implements IDataGridViewEditingControl and stuff
	internal class RwDataGridViewSimpleDropDownEdit : ComboBox, IDataGridViewEditingControl {
		/// <summary>
		/// The cell sets this and compares it to decide whether the items must be reloaded.
		/// </summary>
		internal DataGridViewColumn comboBoxInitializedForColumn;
		#region RwDataGridViewSimpleDropDownEdit - variables

			private DataGridView dataGridView;
			private bool valueChanged = false;
			private int rowIndex;
			/// <summary>
			/// This holds the last text assigned through the Text setter. The Text getter returns
			/// it in DropDownList style when nothing is selected.
			/// </summary>
			private String nullText = "";
			/// <summary>
			/// These keep the cell's own colours so OnDropDownClosed can restore them.
			/// </summary>
			private Color actualCellBackColor = SystemColors.Window;
			private Color actualCellForeColor = SystemColors.WindowText;

		#endregion

			public RwDataGridViewSimpleDropDownEdit() {
				// Owner drawing makes OnDrawItem paint the edit area and every list entry.
				this.DrawMode = DrawMode.OwnerDrawFixed;
			}

		#region RwDataGridViewSimpleDropDownEdit - properties

		public override string Text {
			get {
				if( DropDownStyle == ComboBoxStyle.DropDownList && SelectedIndex == -1 ) {
					return nullText;
				}
				return base.Text;
			}
			set {
				base.Text = nullText = value;
			}
		}

		#endregion

		#region RwDataGridViewSimpleDropDownEdit - IDataGridViewEditingControl Members

		// Functions

		public object EditingControlFormattedValue {
			get {
				// what is shown in the cell
				return this.Text;
			}
			set {
				// what is shown in the cell
				if( value is String ) {
					this.Text = (String)value;
				}
			}
		}

		public object GetEditingControlFormattedValue( DataGridViewDataErrorContexts context ) {
			return this.EditingControlFormattedValue;
		}

		public void ApplyCellStyleToEditingControl( DataGridViewCellStyle dataGridViewCellStyle ) {
			this.Font = dataGridViewCellStyle.Font;

			// The colours are saved as well as applied, because OnDropDown changes the live
			// colours.
			this.BackColor = actualCellBackColor = dataGridViewCellStyle.BackColor;
			this.ForeColor = actualCellForeColor = dataGridViewCellStyle.ForeColor;
		}

		public int EditingControlRowIndex {
			get {
				return rowIndex;
			}
			set {
				rowIndex = value;
			}
		}

		public bool EditingControlWantsInputKey( Keys key, bool dataGridViewWantsInputKey ) {
			// Let the combo box handle the keys listed
			switch( key & Keys.KeyCode ) {
				// Claiming Enter and Escape lets the combo box accept or cancel an open list,
				// instead of the grid ending the edit.
				case Keys.Enter:
				case Keys.Escape:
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

		#region RwDataGridViewSimpleDropDownEdit - IDataGridViewEditingControl:  Event Handling

		/// <summary>
		/// Typing or assigning Text marks the cell dirty, so the grid will commit it.
		/// </summary>
		protected override void  OnTextChanged( EventArgs eventargs ) {
			// Notify the DataGridView that the contents of the cell have changed.
			valueChanged = true;
			this.EditingControlDataGridView.NotifyCurrentCellDirty( true );
			base.OnTextChanged( eventargs );
		}
		/// <summary>
		/// Picking from the list marks the cell dirty, even when the text stays the same.
		/// </summary>
		protected override void OnSelectedIndexChanged( EventArgs e ) {
			// Notify the DataGridView that the contents of the cell have changed.
			valueChanged = true;
			this.EditingControlDataGridView.NotifyCurrentCellDirty( true );
			base.OnSelectedIndexChanged( e );
		}

		protected override void OnDropDown( EventArgs e ) {
			// The open list is shown in plain window colours, whatever the cell's colours are.
			this.BackColor = SystemColors.Window;
			this.ForeColor = SystemColors.WindowText;
			base.OnDropDown( e );
		}

		protected override void OnDropDownClosed( EventArgs e ) {
			this.BackColor = actualCellBackColor;
			this.ForeColor = actualCellForeColor;
			base.OnDropDownClosed( e );
		}

		protected override void OnDrawItem( DrawItemEventArgs e ) {
			// A negative index means there is no item to draw, so the current Text is drawn. This
			// shows text that is not in the list.
			if( e.Index < 0 ) {
				// Draw the edit item
				using( SolidBrush brush = new SolidBrush( this.ForeColor ) ) {
					e.Graphics.DrawString( this.Text, e.Font, brush, e.Bounds );
				}
			} else {
				// for all others we draw our own rendition
				if( (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit ) {
					// Draw the edit item
					using( SolidBrush brush = new SolidBrush( this.ForeColor ) ) {
						// The edit area is drawn in the control's own ForeColor with no selection
						// background.
						e.Graphics.DrawString( this.Items[e.Index].ToString(), e.Font, brush, e.Bounds );
					}
				} else {
					// List entries use the event's background and ForeColor, so the highlighted
					// entry gets the selection colours.
					e.DrawBackground();
					using( SolidBrush brush = new SolidBrush( e.ForeColor ) ) {
						e.Graphics.DrawString( this.Items[e.Index].ToString(), e.Font, brush, e.Bounds );
					}
				}
			}
		}

		#endregion
	}
}
