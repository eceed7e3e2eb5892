/*
 * Shows an integer module version as text in a grid cell and turns edited text back into that
 * integer. GetFormattedValue renders stored values through
 * MekmGlobalFunctions.FormatHybridVersionSub. InitializeEditingControl puts the same text into the
 * RwDataGridViewModulVersionEdit text box. When the edit is committed, ParseFormattedValue
 * rebuilds the integer from a "prefix-major.minor" string. Null and DBNull values display as 0.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MEKM3;

namespace IxleRia.RwDataGridView
{
    public class RwDataGridViewModulVersionCell : DataGridViewTextBoxCell
    {
        #region Constructor
        public RwDataGridViewModulVersionCell()
        {
        }
        #endregion

        #region PubPro Methoden
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid creates the editing control from EditType, so here it is expected to be the
            // RwDataGridViewModulVersionEdit text box.
            RwDataGridViewModulVersionEdit c = DataGridView.EditingControl as RwDataGridViewModulVersionEdit;
            Object v = null;
            try
            {
                v = Value;
            }
            catch (Exception)
            {
                // If reading Value throws, the editor keeps whatever text the base initialisation
                // gave it.
                return;
            }
            c.Text = MekmGlobalFunctions.FormatHybridVersionSub((v is DBNull) ? 0 : Convert.ToInt32(v));
            // Puts the caret after the last character. The editor's PrepareEditingControlForEdit
            // does nothing, so this is the only caret placement.
            c.Select(c.Text.Length, 0);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // Null and DBNull give the literal "0" rather than the formatted text for 0 that the
            // editor shows.
            if (value == null) return "0";
            if (value.GetType() == typeof(DBNull)) return "0";
            return MekmGlobalFunctions.FormatHybridVersionSub(Convert.ToInt32(value));
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            if (formattedValue == null) return 0;
            // Text without exactly one '-' yields 0. After the dash, the part before '.' is read
            // as hex and shifted into the second byte. The part after '.' is hex in the low byte,
            // or 255 when no '.' is given. A non-hex part makes int.Parse throw.
            string[] a = formattedValue.ToString().Split('-');
            if (a.Length != 2) return 0;
            string[] b = a[1].Split('.');
            int n1 = int.Parse(b[0], NumberStyles.HexNumber) << 8;
            int n2 = ((b.Length <= 1) ? 255 : int.Parse(b[1], NumberStyles.HexNumber));
            // The prefix picks the top byte. Example: "E-1A.03" gives 0x450000 + 0x1A00 + 0x03 =
            // 0x451A03, and "D-2" gives 0x440000 + 0x200 + 0xFF = 0x4402FF.
            switch (a[0])
            {
                case "SL":
                    return 0x310000 + n1 + n2;
                case "SL1":
                    return 0x310000 + n1 + n2;
                case "SL2":
                    return 0x320000 + n1 + n2;
                case "SL3":
                    return 0x330000 + n1 + n2;
                case "D":
                    return 0x440000 + n1 + n2;
                case "E":
                    return 0x450000 + n1 + n2;
                case "F":
                    return 0x460000 + n1 + n2;
                default:
                    // Any other one-character prefix uses its character code as the top byte, the
                    // same value the D, E and F cases hard-code. Longer unknown prefixes give 0.
                    if (a[0].Length == 1)
                    {
                        return (a[0][0] << (2 * 8)) + n1 + n2;
                    }
                    else
                    {
                        return 0;
                    }
            }
        }
        public override Type EditType
        {
            get
            {
                return typeof(RwDataGridViewModulVersionEdit);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(int);
            }
        }
        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start at 0, matching what null and DBNull display as.
                return 0;
            }
        }
        #endregion
    }
}
