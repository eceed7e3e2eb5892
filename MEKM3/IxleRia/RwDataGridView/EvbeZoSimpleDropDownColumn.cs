/*
 * Grid column whose cells are RwDataGridViewSimpleDropDownCell instances. It holds a list of item
 * strings, a drop-down style, a flat style, a maximum text length, and button size and margin
 * settings. It also exposes a DropDownClosed event that fires when OnDropDownClosed is called. The
 * size and margin setters write both to the column field and to the cell template. As a result the
 * template receives only values set after construction; the field initialisers are not pushed to
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
    public class RwDataGridViewSimpleDropDownColumn : DataGridViewColumn
    {
        private FlatStyle flatStyle;
        internal bool comboBoxInitialized = false;
        public event EventHandler DropDownClosed;

        ComboBoxStyle dropDownStyle = ComboBoxStyle.DropDown;
        int maxLength = 250;
        protected Size minButtonSize = new Size(20, 16);
        protected Size maxButtonSize = new Size(20, -1);
        protected Padding textMargin = new Padding(1, 2, 1, 2);
        protected Padding buttonMargin = new Padding(1, 2, 1, 2);
        #region Constructor

        /// <summary>
        /// Item strings are kept as a plain public list, so changes to it raise no notification.
        /// </summary>
        public List<string> Items = new List<string>() ;

        public RwDataGridViewSimpleDropDownColumn()
        {
            // Goes through the type check in the CellTemplate override below.
            CellTemplate = new RwDataGridViewSimpleDropDownCell();
        }

        #endregion

        #region PubPro Methoden

        public void OnDropDownClosed()
        {
            // Raises DropDownClosed with this column as sender; nothing happens when no handler is
            // attached.
            DropDownClosed?.Invoke(this, EventArgs.Empty);
        }

        #endregion


        #region PubPro Properties

        /// <summary>
        /// DropDownStyle, FlatStyle and MaxLength are stored only on the column; unlike the size
        /// settings, they are not copied to the cell template.
        /// </summary>
        public ComboBoxStyle DropDownStyle
        {
            get
            {
                return dropDownStyle;
            }
            set
            {
                dropDownStyle = value;
            }
        }

        public FlatStyle FlatStyle
        {
            get
            {
                return flatStyle;
            }
            set
            {
                flatStyle = value;
            }
        }
        public int MaxLength
        {
            get
            {
                return maxLength;
            }
            set
            {
                maxLength = value;
            }
        }
        /// <summary>
        /// The button size and margin setters also pass the value to the template, a
        /// RwDataGridViewSimpleDropDownCell.
        /// </summary>
        public Size MaxButtonSize
        {
            get { return maxButtonSize; }
            set
            {
                // The cast requires the current template to be a RwDataGridViewSimpleDropDownCell.
                maxButtonSize = value;
                ((RwDataGridViewSimpleDropDownCell)CellTemplate).MaxButtonSize = value;
            }
        }
        public Size MinButtonSize
        {
            get { return minButtonSize; }
            set
            {
                minButtonSize = value;
                ((RwDataGridViewSimpleDropDownCell)CellTemplate).MinButtonSize = value;
            }
        }
        public Padding TextMargin
        {
            get { return textMargin; }
            set
            {
                textMargin = value;
                ((RwDataGridViewSimpleDropDownCell)CellTemplate).TextMargin = value;
            }
        }
        public Padding ButtonMargin
        {
            get { return buttonMargin; }
            set
            {
                buttonMargin = value;
                ((RwDataGridViewSimpleDropDownCell)CellTemplate).ButtonMargin = value;
            }
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // IsAssignableFrom is called on the value's type. Null passes, as does the
                // drop-down cell type itself or a type it derives from. A class deriving from the
                // drop-down cell throws.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(RwDataGridViewSimpleDropDownCell)))
                {
                    throw new InvalidCastException("Must be a RwDataGridViewSimpleDropDownCell");
                }
                base.CellTemplate = value;
            }
        }

        #endregion
    }
}
