using System;
using System.Windows.Forms;

using MEKM3;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace MEKM3
{
    /// <summary>
    /// Easy to use Combobox to select a sort mode for sql queries.
    /// <example>
    /// <code>
    /// 	//two ways to use that:
    /// 	//switch, type save
    /// 	switch (cbxAscDesc.CheckState)
    /// 	{
    /// 		case ctrlDropDownSortMode.DropDownSortMode.Ascending:
    /// 			//Ascending selected
    /// 			break;
    /// 		case ctrlDropDownSortMode.DropDownSortMode.Descending:
    /// 			//Descending selected
    /// 			break;
    /// 	}
    /// 	//class member
    /// 	string order = cbxAscDesc.CheckStateString;
    /// 	//" ASC" or " DESC"
    /// </code>
    /// </example>
    /// </summary>
    public class ctrlDropDownSortMode : ComboBox
    {
        /// <summary>
        /// The enum order matches the item order, because CheckState is a direct cast of
        /// SelectedIndex.
        /// </summary>
        public enum DropDownSortMode { Ascending, Descending };

        DropDownSortModeHelperClass Ascending = new DropDownSortModeHelperClass(MekmTranslator.CommonTranslations.Ascending);
        DropDownSortModeHelperClass Descending = new DropDownSortModeHelperClass(MekmTranslator.CommonTranslations.Descending);

        bool autoSize = true;

        /// <summary>
        /// Creates a new ctrlDropDownSortMode with  ascend and descend selection.
        /// </summary>
        public ctrlDropDownSortMode()
            : base()
        {
            // DropDownList allows only the listed items, so the index is always 0 or 1 after
            // construction.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Items.Add(Ascending);
            this.Items.Add(Descending);
            // Starting at index 0 gives Ascending as the default order.
            this.SelectedIndex = 0;
            DoAutoResize();
        }
        #region Override Items 
        /// <summary>
        /// Gets the list item collection. To override, use the property type not the base type.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ComboBox.ObjectCollection Items
        {
            get { return base.Items; }
        }
        #endregion Override Items

        /// <summary>
        /// Turns the automatic resizing on or off.
        /// </summary>
        public bool AutoSizeing
        {
            get { return autoSize; }
            set { autoSize = value; }
        }


        /// <summary>
        /// Gets or sets the selcted sort mode value as corresponding enum value.
        /// </summary>
        public DropDownSortMode CheckState
        {
            // An index of -1 would cast to an undefined value, which CheckStateString then treats
            // as descending.
            get { return (DropDownSortMode)this.SelectedIndex; }
            set { this.SelectedIndex = (int)value; }
        }
        /// <summary>
        /// Returns selected sort mode o strinq suitabe for being appendet to sql statements.
        /// " ASC" or " DESC"
        /// </summary>
        public string CheckStateString
        {
            get
            {
                // The leading space lets the result be appended directly after a column name.
                // Anything other than Ascending gives " DESC".
                if (CheckState == DropDownSortMode.Ascending)
                    return " ASC";
                else
                    return " DESC";
            }
        }
        /// <summary>
        /// Gets or sets the displayed string of Ascending item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AscendingName
        {
            get { return Ascending.Name; }
            // The item is renamed in place, and DoAutoResize redraws the list and resizes the
            // control.
            set { Ascending.Name = value; DoAutoResize(); }
        }
        /// <summary>
        /// Gets or sets the displayed string of Descending item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DescendingName
        {
            get { return Descending.Name; }
            set { Descending.Name = value; DoAutoResize(); }
        }
        #region Auto resize
        /// <summary>
        /// Resizes the length of the combo box to fit the content
        /// </summary>
        protected virtual void DoAutoResize()
        {
            RefreshItems();
            if (autoSize)
            {
                SizeF size;
                using (Graphics gp = CreateGraphics())
                {
                    size = gp.MeasureString(AscendingName, Font);
                    float asc = size.Width;
                    size = gp.MeasureString(DescendingName, Font);
                    float des = size.Width;
                    // The width follows the longer of the two labels.
                    float max = Math.Max(asc, des);
                    if (Width != Height + (int)max + 1)
                    {
                        Width = Height + (int)max + 1;          //+1 to prevent a possible error in the borders
                    }                                                   //caused by numeric rounding issues
                }

            }
        }
        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            DoAutoResize();
        }

        /// <summary>
        /// Creates a new Control Object Size. To override, use the property type insted of the base type. 
        /// </summary>
        public new System.Drawing.Size Size
        {
            get { return base.Size; }
            // The width set from outside is replaced by the auto width while autoSize is on.
            set { base.Size = value; DoAutoResize(); }
        }
        #endregion
    }
    /// <summary>
    /// This wrapper holds a sort item's display text and can be renamed in place.
    /// </summary>
    internal class DropDownSortModeHelperClass
    {
        public string Name;
        public DropDownSortModeHelperClass(string name)
        {
            Name = name;
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
