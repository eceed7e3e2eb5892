/*
 * Draws a text cell with a combo-box drop-down button at its right edge, and edits it through an
 * owner-drawn ComboBox. The owning RwDataGridViewSimpleDropDownColumn supplies the items, style
 * and maximum length. The shared editor is refilled only when the column is not yet initialized,
 * or when the editor was last filled for another column. OnMouseDown records where the click
 * landed, and OnClick then opens the list if the column is DropDownList or the click hit the
 * button area. During an edit, the cell listens for the list closing. It then commits, copies the
 * chosen item's text into Value and tells the column. DetachEditingControl removes that listener.
 * Paint splits the cell into a button area and a text area, draws the button, then draws the text
 * and one border around the whole cell.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using VisualStyles = System.Windows.Forms.VisualStyles;

namespace IxleRia.RwDataGridView
{
	public class RwDataGridViewSimpleDropDownCell : DataGridViewTextBoxCell {
		#region RwDataGridViewSimpleDropDownCell - Variables

			/// <summary>
			/// OnMouseDown sets this and OnMouseUp clears it. Paint uses it to choose the pressed
			/// look.
			/// </summary>
			protected bool mouseDown = false;
			/// <summary>
			/// When true, and the button is neither pressed nor disabled, Paint draws the hot look.
			/// </summary>
			protected bool hoover = false;

			/// <summary>
			/// When false, or when the cell is ReadOnly, Paint draws the disabled button.
			/// </summary>
			protected bool enabled = true;
			/// <summary>
			/// Its width is the lower bound for the button width. Its height is the button height
			/// that Paint keeps when it shrinks the vertical margins.
			/// </summary>
			protected Size minButtonSize = new Size( 20, 16 );
			/// <summary>
			/// Its width caps the button width. A height of -1 means the button height has no cap.
			/// </summary>
			protected Size maxButtonSize = new Size( 20, -1 );

			/// <summary>
			/// Paint insets the text area by this margin, and GetPreferredSize adds it to the size.
			/// </summary>
			public Padding TextMargin = new Padding(1, 2, 1, 2);
			public Padding ButtonMargin = new Padding(1,2,1,2);

			/// <summary>
			/// These hold the click point relative to the cell, saved by OnMouseDown and read by
			/// OnClick.
			/// </summary>
			private int lastMouseX = 0;
			private int lastMouseY = 0;

		#endregion

		public RwDataGridViewSimpleDropDownCell() : base() {
		}


		#region RwDataGridViewSimpleDropDownCell - Properties

			public Size MaxButtonSize {
				get {
					return maxButtonSize;
				}
				set {
					maxButtonSize = value;
				}
			}
			public Size MinButtonSize {
				get {
					return minButtonSize;
				}
				set {
					minButtonSize = value;
				}
			}
			/// <summary>
			/// The cast throws InvalidCastException if the cell sits in any other kind of column.
			/// </summary>
			private RwDataGridViewSimpleDropDownColumn OwningDropDownColumn {
				get {
					return (RwDataGridViewSimpleDropDownColumn)this.OwningColumn;
				}
			}
		#endregion

		#region RwDataGridViewSimpleDropDownCell - Override Functions

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) {
			// Set the value of the editing control to the current cell value.
			base.InitializeEditingControl( rowIndex, initialFormattedValue, dataGridViewCellStyle );
			RwDataGridViewSimpleDropDownEdit ctl = DataGridView.EditingControl as RwDataGridViewSimpleDropDownEdit;
			if( ctl != null ) {
				// fill the choice box
				try {
					// The editor is shared by the cells of the grid. Checking which column it was
					// filled for stops items from one column showing in another.
					if( !OwningDropDownColumn.comboBoxInitialized || ctl.comboBoxInitializedForColumn != OwningDropDownColumn ) {
						OwningDropDownColumn.comboBoxInitialized = true;
						ctl.comboBoxInitializedForColumn = this.OwningDropDownColumn;
						ctl.DropDownStyle = OwningDropDownColumn.DropDownStyle;
						ctl.FlatStyle = OwningDropDownColumn.FlatStyle;
						ctl.MaxLength = OwningDropDownColumn.MaxLength;
						ctl.Items.Clear();
						ctl.Items.AddRange( OwningDropDownColumn.Items.ToArray() );
					}
				} catch { }

				// install the event handler
				((ComboBox)DataGridView.EditingControl).DropDownClosed += new EventHandler( RwDataGridViewSimpleDropDownCell_DropDownClosed );

				// set the display text and value
				try {
					// A value that matches an item selects that item and returns. Any other value
					// clears the selection, and its raw text is placed in the edit box below.
					if( ctl.Items.Contains( this.Value ) ) {
						ctl.SelectedItem = this.Value;
						return;
					} else {
						ctl.SelectedIndex = -1;
					}
				} catch { }
				try {
					// A null Value throws here and is ignored, so the text is left as it was.
					ctl.Text = this.Value.ToString();
				} catch { }
			}
		}

		/// <summary>
		/// Delegates compare equal when they have the same target and method. So this new
		/// EventHandler removes the one added in InitializeEditingControl.
		/// </summary>
		public override void DetachEditingControl() {
			// uninstall the event handler
			((ComboBox)DataGridView.EditingControl).DropDownClosed -= new EventHandler( RwDataGridViewSimpleDropDownCell_DropDownClosed );

			// let the default code do its work
			base.DetachEditingControl();
		}

		public override Type EditType {
			get {
				return typeof( RwDataGridViewSimpleDropDownEdit );
			}
		}

		/// <summary>
		/// The grid clones the column's template cell to make new cells. Only the enabled flag,
		/// button sizes and margins carry over, and the mouse state starts at its defaults.
		/// </summary>
		public override object Clone() {
			RwDataGridViewSimpleDropDownCell r = (RwDataGridViewSimpleDropDownCell)base.Clone();
			r.enabled = this.enabled;
			r.maxButtonSize = this.maxButtonSize;
			r.minButtonSize = this.minButtonSize;
			r.TextMargin = this.TextMargin;
			r.ButtonMargin = this.ButtonMargin;
			return r;
		}

		/// <summary>
		/// Example: with a cell width of 100 and a button width of 22, a click where lastMouseX is
		/// 78 or more opens the list. In DropDownList style, any click opens it.
		/// </summary>
		protected override void OnClick( DataGridViewCellEventArgs e ) {
			base.OnClick( e );

			DataGridViewCell ac = this.DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
			int buttonWidth = CalculateButtonWidth( ac.Size.Height, ac.Size.Width );
			if( OwningDropDownColumn.DropDownStyle == ComboBoxStyle.DropDownList || this.lastMouseX >= ac.Size.Width - buttonWidth ) {
				// open the combo box
				this.DataGridView.BeginEdit( false );
				// This clears any back colours set on this cell's own style.
				ac.Style.BackColor = Color.Empty;
				ac.Style.SelectionBackColor = Color.Empty;
				((ComboBox)DataGridView.EditingControl).DroppedDown = true;
			}
		}

		private void RwDataGridViewSimpleDropDownCell_DropDownClosed(object sender, EventArgs e) {
			// Committing first pushes the editor text into the cell. Then Value is overwritten
			// with the selected item's string, if an item is selected.
			DataGridView.CommitEdit( DataGridViewDataErrorContexts.CurrentCellChange );
			ComboBox cb = sender as ComboBox;
			if( cb != null ) {
				try {
					if( cb.SelectedItem != null ) {
						this.Value = cb.SelectedItem.ToString();
					}
				} catch { }
			}

			// inform column about DropOut
			OwningDropDownColumn.OnDropDownClosed();
		}

		protected override void OnMouseEnter( int rowIndex ) {
			base.OnMouseEnter( rowIndex );

		}

		protected override void OnMouseLeave( int rowIndex ) {
			base.OnMouseLeave( rowIndex );
		}

		protected override void OnMouseDown( DataGridViewCellMouseEventArgs e ) {
			// determine the clickpoint
			lastMouseX = e.X;
			lastMouseY = e.Y;
			mouseDown = true;
			base.OnMouseDown( e );
		}

		protected override void OnMouseUp( DataGridViewCellMouseEventArgs e ) {
			mouseDown = false;
			base.OnMouseUp( e );
		}

		/// <summary>
		/// Example with ButtonMargin (1,2,1,2) and the default sizes. A row 22 high gives 22-2-2 =
		/// 18, which is raised to the minimum of 20, plus 1+1, so 22. A row 40 high gives 36, which
		/// is capped at 20, so again 22.
		/// </summary>
		protected virtual int CalculateButtonWidth( int RowHeight, int RowWidth ) {
			int w = RowHeight - ButtonMargin.Top - ButtonMargin.Bottom;
			if( w > maxButtonSize.Width ) {
				w = maxButtonSize.Width;
			}
			if( w < minButtonSize.Width ) {
				w = minButtonSize.Width;
			}
			w += ButtonMargin.Left + ButtonMargin.Right;

			return w;
		}

		/// <summary>
		/// Example with the default margins. At a row height of 22, the height is 18, uncapped at
		/// -1, then 18+4 = 22, so buttonTop is 0. With a height cap of 10, the height is 10+4 = 14
		/// and buttonTop is (22-14)/2 = 4.
		/// </summary>
		protected virtual void CalculateWidth( int RowHeight, int RowWidth, out int buttonWidth, out int buttonHeight, out int buttonTop ) {
			// calculate buttonwidth
			buttonWidth = CalculateButtonWidth( RowHeight, RowWidth );

			// buttonheight
			buttonHeight = RowHeight - ButtonMargin.Top - ButtonMargin.Bottom;
			if( maxButtonSize.Height != -1 && buttonHeight > maxButtonSize.Height ) {
				buttonHeight = maxButtonSize.Height;
			}
			buttonHeight = buttonHeight + ButtonMargin.Top + ButtonMargin.Bottom;

			// buttontop
			if( buttonHeight < RowHeight ) {
				buttonTop = (RowHeight - buttonHeight) / 2;
			} else {
				buttonTop = 0;
			}
		}

		/// <summary>
		/// The background is filled first. The button and the text area are laid out, then the
		/// button is drawn. Then the base class draws the text inside the shrunken text area. Last,
		/// the border is drawn around the full cell.
		/// </summary>
		protected override void Paint( Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts ) {
			DataGridViewColumn ac = OwningColumn;

			// fill the background
			SolidBrush brush;
			if( (cellState & DataGridViewElementStates.Selected) != 0 ) {
				brush = new SolidBrush( cellStyle.SelectionBackColor );
			} else {
				brush = new SolidBrush( cellStyle.BackColor );
			}
			graphics.FillRectangle( brush, cellBounds );

			// prepare some callculations
			int buttonWidth;
			int buttonHeight;
			int buttonTop;
			CalculateWidth( cellBounds.Height, cellBounds.Width, out buttonWidth, out buttonHeight, out buttonTop );
			Rectangle TextClipBounds = clipBounds;
			Rectangle TextBounds = cellBounds;
			// The button takes the rightmost buttonWidth pixels, and the text area loses that same
			// width.
			Rectangle ButtonBounds = new Rectangle( cellBounds.X + cellBounds.Width - buttonWidth, cellBounds.Y, buttonWidth, buttonHeight );
			TextClipBounds.Width -= buttonWidth;
			TextBounds.Width -= buttonWidth;

			// ButtonMargin have a priority in diminish TextMargin... to priotity TextMargin I invert this
			int tmpTop = ButtonMargin.Top;
			int tmpBottom = ButtonMargin.Bottom;
			// If the vertical margins would leave less than the minimum button height, both
			// margins are cut in proportion. Example: cell height 18, minimum height 16, margins 2
			// and 2. The overflow is 4-2 = 2, so each margin loses 2*2/4 = 1 and becomes 1.
			if( (ButtonMargin.Top + ButtonMargin.Bottom) > (cellBounds.Height - minButtonSize.Height) && (ButtonMargin.Top + ButtonMargin.Bottom) > 0 ) {
				int diminish = (tmpTop + tmpBottom) - (cellBounds.Height - minButtonSize.Height);
				tmpTop -= diminish * ButtonMargin.Top / ( ButtonMargin.Top + ButtonMargin.Bottom );
				tmpBottom -= diminish * ButtonMargin.Bottom / ( ButtonMargin.Top + ButtonMargin.Bottom );

				if( tmpBottom < 0 ) tmpBottom = 0;
				if( tmpTop < 0 ) tmpTop = 0;
			}

			// adjust the button bounds, so we get a button
			ButtonBounds = new Rectangle( ButtonBounds.X + ButtonMargin.Left, ButtonBounds.Y + tmpTop + buttonTop, ButtonBounds.Width - ButtonMargin.Left - ButtonMargin.Right, ButtonBounds.Height - tmpTop - tmpBottom );

			// Draw the actual button
			if( (VisualStyles.VisualStyleInformation.IsSupportedByOS) && (VisualStyles.VisualStyleInformation.IsEnabledByUser) ) {
				VisualStyles.VisualStyleElement ele;
				// The checks run in this order: disabled or ReadOnly, then pressed, then hot, then
				// normal.
				if( !enabled || ReadOnly ) {
					//dropdownDisabled
					ele = VisualStyles.VisualStyleElement.ComboBox.DropDownButton.Disabled;
				} else {
					if( mouseDown ) {
						//dropdownPressed
						ele = VisualStyles.VisualStyleElement.ComboBox.DropDownButton.Pressed;
					} else {
						if( hoover ) {
							// bottone mouse sopra
							ele = VisualStyles.VisualStyleElement.ComboBox.DropDownButton.Hot;
						} else {
							//dropdownNormal
							ele = VisualStyles.VisualStyleElement.ComboBox.DropDownButton.Normal;
						}
					}
				}
				VisualStyles.VisualStyleRenderer vsr = new VisualStyles.VisualStyleRenderer( ele );
				vsr.DrawBackground( graphics, ButtonBounds );
			} else {
				Bitmap image;
				if( !enabled || ReadOnly ) {
					// These bitmaps are manifest resources found next to the cell's type. The
					// Bitmap(Type, string) constructor throws if the resource is missing.
					image = new Bitmap( this.GetType(), "DropDownDisabled.bmp" );
				} else {
					if( mouseDown ) {
						image = new Bitmap( this.GetType(), "DropDownPressed.bmp" );
					} else {
						image = new Bitmap( this.GetType(), "DropDown.bmp" );
					}
				}
				graphics.DrawImage( image, ButtonBounds );
			}

			// now adjust the text bounds properly. This isn't done by the default implementation.
			// Strangely, you can also set negative margins, which makes the text very ugly
			// regular text is inside the clipRect, so we adjust both
			TextClipBounds = new Rectangle( TextClipBounds.X + TextMargin.Left,
						TextClipBounds.Y + TextMargin.Top,
						TextClipBounds.Width - TextMargin.Left - TextMargin.Right,
						TextClipBounds.Height - TextMargin.Top - TextMargin.Bottom );
			// The text area is inset by TextMargin. A negative margin makes the area wider.
			TextBounds = new Rectangle( TextBounds.X + TextMargin.Left,
						TextBounds.Y + TextMargin.Top,
						TextBounds.Width - TextMargin.Left - TextMargin.Right,
						TextBounds.Height - TextMargin.Top - TextMargin.Bottom );

			// now Paint
			base.Paint( graphics, TextClipBounds, TextBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts );

			// instead of the regular border, we call the normal PaintBorder
			base.PaintBorder( graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle );
		}

		/// <summary>
		/// This is empty so the border call inside base.Paint draws nothing around the shrunken
		/// text area. Paint draws the real border itself through base.PaintBorder.
		/// </summary>
		protected override void PaintBorder( Graphics graphics, Rectangle clipBounds, Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle ) {
			// paint nothing
		}

		protected override Size GetPreferredSize( Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize ) {
			Size baseret = base.GetPreferredSize( graphics, cellStyle, rowIndex, constraintSize );
			// A positive constraint height means the height is fixed and a width is wanted. An
			// empty value counts from zero width, so only the margins and the button are left.
			if( constraintSize.Height > 0 ) {
				// vertical size
				if( (Value?.ToString() ?? "") == "" ) {
					baseret = new Size( 0, 0 );
				}
				baseret.Width += TextMargin.Left + TextMargin.Right + CalculateButtonWidth( constraintSize.Height, baseret.Width );
			} else {
				// horizontal size
				baseret.Height += TextMargin.Top + TextMargin.Bottom;
			}
			return baseret;
		}

		#endregion
	}

}
