using System;
using System.Windows.Forms;

using MEKM3;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace MEKM3
{
    /// <summary>
    /// Easy to use Combobox to select one of the three these three states:
    /// DontCare, Yes, No.
    /// <example>
    /// <code>
    /// 	//two ways to use that:
    /// 	//first, type save
    /// 	switch (cbxStatus.CheckState)
    /// 	{
    /// 		case ctrlDropDownYesNoDontCare.DropDownYesNoDontCareState.Yes:
    /// 			//Yes selected
    /// 			break;
    /// 		case ctrlDropDownYesNoDontCare.DropDownYesNoDontCareState.No:
    /// 			//No selected
    /// 			break;
    /// 		case ctrlDropDownYesNoDontCare.DropDownYesNoDontCareState.DontCare:
    /// 			//DontCare selected
    /// 			break;
    /// 	}
    /// 	//or.. (for building WHERE - filter for sql statements)
    /// 	string filter = cbxHeaderFilter.CheckStateFilterString;
    /// 	//possible values:
    /// 	//--> "" when DontCare is selected  //--> "[" + Fieldname + "]='true'" when Yes is selected
    /// 	//--> "[" + Fieldname + "]='false'" when No is selected
    /// </code>
    /// </example>
    /// </summary>
    public class ctrlDropDownYesNoDontCare : ComboBox
    {
        /// <summary>
        /// The enum order matches the item order, with DontCare at index 0, Yes at 1 and No at 2.
        /// </summary>
        public enum DropDownYesNoDontCareState { DontCare, Yes, No }

        
        DropDownYesNoDontCareStateHelperClass stateDontCare = new DropDownYesNoDontCareStateHelperClass(MekmTranslator.CommonTranslations.DontCare);
        DropDownYesNoDontCareStateHelperClass stateYes = new DropDownYesNoDontCareStateHelperClass(MekmTranslator.CommonTranslations.Yes );
        DropDownYesNoDontCareStateHelperClass stateNo = new DropDownYesNoDontCareStateHelperClass(MekmTranslator.CommonTranslations.No);
        
        
        /// <summary>
        /// Fieldname starts empty, so the Yes and No filters are "[]='true'" and "[]='false'" until
        /// it is set.
        /// </summary>
        string fieldname="";
        bool autoSize = true;


        /// <summary>
        /// Creates a new ctrlDropDownYesNoDontCare with the desired options.
        /// </summary>
        public ctrlDropDownYesNoDontCare()
            : base()
        {
            // DropDownList keeps the selection on one of the three listed items.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Items.Add(stateDontCare);
            this.Items.Add(stateYes);
            this.Items.Add(stateNo);
            // DontCare is selected by default, so CheckStateFilterString starts as an empty
            // string.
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
        /// Gets or sets the field name member.
        /// </summary>
        public string Fieldname
        {
            get { return fieldname; }
            set { fieldname = value; }
        }
        /// <summary>
        /// Turns the automatic resizing on or off.
        /// </summary>
        public bool AutoSizeing
        {
            get { return autoSize; }
            set { autoSize = value; }
        }


        /// <summary>
        /// Gets or sets the value of the state that is currently selected.
        /// </summary>
        public DropDownYesNoDontCareState CheckState
        {
            // An index of -1 would cast to an undefined value, which CheckStateFilterString treats
            // like DontCare.
            get { return (DropDownYesNoDontCareState)this.SelectedIndex; }
            set { this.SelectedIndex = (int)value; }
        }
        /// <summary>
        /// Gets a filter string that is build depending on the selected state.
        /// eg. [test]='false'.
        /// The string is compatibel with the MEKM Classes.
        /// </summary>
        public string CheckStateFilterString
        {
            get
            {
                // Fieldname goes inside the brackets exactly as given. For example, with Fieldname
                // "Active" and Yes selected, the result is "[Active]='true'".
                if (CheckState == DropDownYesNoDontCareState.Yes)
                    return "[" + Fieldname + "]='true'";
                else if (CheckState == DropDownYesNoDontCareState.No)
                    return "[" + Fieldname + "]='false'";
                else
                    return "";
            }
        }
        /// <summary>
        /// Gets or sets the displayed string of the DontCare item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string StateDontCare
        {
            get { return stateDontCare.Name; }
            // Every label setter renames the stored item and then redraws and resizes the control.
            set { stateDontCare.Name = value; DoAutoResize(); }
        }
        /// <summary>
        /// Gets or sets the displayed string of the Yes item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string StateYes
        {
            get { return stateYes.Name; }
            set { stateYes.Name = value; DoAutoResize(); }
        }
        /// <summary>
        /// Gets or sets the displayed string of the No item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string StateNo
        {
            get { return stateNo.Name; }
            set { stateNo.Name = value; DoAutoResize(); }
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
                    size = gp.MeasureString(StateDontCare,Font);
                    float dc = size.Width;
                    size = gp.MeasureString(StateYes, Font);
                    float y = size.Width;
                    size = gp.MeasureString(StateNo, Font);
                    float n = size.Width;
                    // The width follows the widest of the three labels.
                    float max = Math.Max(Math.Max(dc, y), n);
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
    /// This wrapper holds a state item's display text and can be renamed in place.
    /// </summary>
    internal class DropDownYesNoDontCareStateHelperClass
    {
        public string Name;
        public DropDownYesNoDontCareStateHelperClass(string name)
        {
            Name = name;
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
