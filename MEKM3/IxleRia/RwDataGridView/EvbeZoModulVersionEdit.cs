/*
 * Text box used as the in-place editor for the module version cell. The grid copies the cell style
 * in and reads Text back through the formatted value members. The cell's ParseFormattedValue then
 * turns that text into the stored integer. Each text change sets the changed flag and marks the
 * current cell dirty, so the grid knows there is something to commit.
 */
using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
    internal class RwDataGridViewModulVersionEdit: TextBox, IDataGridViewEditingControl
    {
        #region Constructor
        public RwDataGridViewModulVersionEdit()
        {
            // Caps typed input at six characters.
            MaxLength = 6;
        }
        #endregion
        #region PubPro Methoden
        public object EditingControlFormattedValue
        {
            get { return Text; }
            set
            {
                // Non-string values are ignored and the current text is kept.
                if (value is string)
                {
                    Text = value.ToString();
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only font and colours are copied; alignment and padding from the style are not
            // applied.
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        private int rowIndex;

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
            
            const Keys MASK = Keys.KeyCode;
            // Modifier bits are masked off, so Shift+Left is treated like Left. Navigation keys
            // stay in the text box to move the caret. Every other key is left to the grid,
            // whatever dataGridViewWantsInputKey says.
            switch (key & MASK)
            {
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// selectAll is ignored, because the cell's InitializeEditingControl already placed the
        /// caret at the end.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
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

        protected override void OnTextChanged(System.EventArgs eventargs)
        {
            valueChanged = true;
            // Needs EditingControlDataGridView to have been assigned by the grid before the first
            // text change.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(eventargs);
        }

        private DataGridView dataGridView;

        private bool valueChanged;

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }
        #endregion
    }
}
