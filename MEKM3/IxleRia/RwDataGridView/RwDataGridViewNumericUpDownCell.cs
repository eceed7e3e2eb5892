/*
 * Shows and edits a cell value as a decimal, using an up-down number box
 * (RwDataGridViewNumericUpDownEdit) as the editor. When the cell style's Tag starts with "x",
 * GetFormattedValue and ParseFormattedValue treat the text as hexadecimal and use the Tag itself
 * as the format string. Otherwise the text-box base class handles the formatting. When editing
 * starts, the current value is copied into the editor, and null or DBNull becomes the editor's
 * Minimum.
 */
using System;

using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
	public class RwDataGridViewNumericUpDownCell : DataGridViewTextBoxCell
	{
		public RwDataGridViewNumericUpDownCell()
			: base() {
		}

		#region RwDataGridViewNumericUpDownCell - Overrides

		public override void InitializeEditingControl( int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle ) {
			// Set the value of the editing control to the current cell value.
			base.InitializeEditingControl( rowIndex, initialFormattedValue, dataGridViewCellStyle );

			RwDataGridViewNumericUpDownEdit ctl = DataGridView.EditingControl as RwDataGridViewNumericUpDownEdit;
			// Use the minimum when Value property is null.

			object valobj = null;
			// If reading Value throws, the method returns and the editor keeps whatever the base
			// call set up.
			try {
				valobj = this.Value;
			} catch( Exception ) {
				return;
			}
            if( valobj == null || valobj.GetType() == typeof( DBNull ) ) {
				ctl.Value = ctl.Minimum;
			} else {
				// Byte, short, ushort and int are each unboxed as their own type, because unboxing
				// must match the boxed type exactly. All other values go through
				// Convert.ToDecimal.
				if( valobj.GetType() == typeof( byte ) ) {
					ctl.Value = (byte)valobj;
				} else if( valobj.GetType() == typeof( short ) ) {
					ctl.Value = (short)valobj;
				} else if( valobj.GetType() == typeof( ushort ) ) {
					ctl.Value = (ushort)valobj;
				} else if( valobj.GetType() == typeof( int ) ) {
					ctl.Value = (int)valobj;
				} else {
					ctl.Value = Convert.ToDecimal( valobj );
				}
			}
			// This puts the caret after the last character and selects nothing.
			ctl.Select( ctl.Text.Length, 0 );
		}
		/// <summary>
		/// The Tag is used as the int format. For example, 255 with "x4" gives "00ff", and "X2"
		/// gives "FF". Null, DBNull, a failed conversion or a bad format string all give "0".
		/// </summary>
		private string FormatHex(object obj, string format)
		{
			try
			{
				if (obj == null || obj.GetType() == typeof(DBNull))
				{
					return "0";
                }
				return Convert.ToInt32(obj).ToString(format);
            }
			catch
			{
				return "0";
            }
        }

        /// <summary>
        /// A hex Tag is matched without regard to case, so both "x2" and "X2" take the hex path.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) {
			if( value == null || value.GetType() == typeof( DBNull ) ) {
				return "0";
			}
			if (cellStyle.Tag != null)
			{
				if (cellStyle.Tag.ToString().ToLowerInvariant().StartsWith("x"))
				{
					return FormatHex(value, cellStyle.Tag.ToString());
				}
            }
			return base.GetFormattedValue( value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context );
		}

		public override object ParseFormattedValue( object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter ) {
            if (formattedValue == null)
            {
                return (double)0;
            }
            // Reads the Tag of the cellStyle argument; the text must fit in an
            // int, e.g. "FF" gives 255m.
            if (cellStyle != null && cellStyle.Tag != null && cellStyle.Tag.ToString().ToLowerInvariant().StartsWith("x"))
            {
                return (decimal)int.Parse(formattedValue.ToString(), System.Globalization.NumberStyles.HexNumber);
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
		}

		public override Type EditType {
			get {
				// Return the type of the editing control that this cell uses.
				return typeof( RwDataGridViewNumericUpDownEdit );
			}
		}

		/// <summary>
		/// The grid converts edited values to decimal.
		/// </summary>
		public override Type ValueType {
			get {
				// Return the type of the value that this cell contains.
				return typeof( Decimal );
			}
		}

		/// <summary>
		/// A new row starts at 0.
		/// </summary>
		public override object DefaultNewRowValue {
			get {
				return 0;
			}
		}
		#endregion
	}
}
