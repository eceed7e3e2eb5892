namespace MWControlSuite
{
    public partial class EditorEnumFlags : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// With no context or no component instance, the base editor's style is returned, so no
        /// drop-down is offered.
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext itdc)
        {
            // Set DropDown UI Style only if component related to property is not null
            if (itdc != null && itdc.Instance != null)
                return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
            return base.GetEditStyle(itdc);
        }

        /// <summary>
        /// Returns true when any defined member equals zero. The unboxing cast requires an enum
        /// whose underlying type is int and throws InvalidCastException for any other.
        /// </summary>
        private bool IsEnumFlagsUsingZeroValue(System.Type t)
        {
            // A Flags collection can be based upon sequentially increasing integer values
            // or using values such as 1, 2, 4, 8, 16, 32... as Flags base. If a Flags
            // collections uses zero values they should be equivalent to none and the UI
            // should be restricted so that the user is able to check more than one item in
            // the collection.
            bool bIsUsingZeroValue = false;
            foreach (object o in System.Enum.GetValues(t))
            {
                if ((int)o == 0)
                {
                    bIsUsingZeroValue = true;
                    break;
                }
            }
            return bIsUsingZeroValue;
        }

        /// <summary>
        /// Returns value unchanged when the context, instance, provider or editor service is
        /// missing. Otherwise the result is rebuilt only from the checked items.
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext itdc, System.IServiceProvider isp, object value)
        {
            if (itdc != null && itdc.Instance != null && isp != null)
            {
                // Check if IWindowsFormsEditorService exists
                iwfes = (System.Windows.Forms.Design.IWindowsFormsEditorService)isp.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
                if (iwfes != null)
                {
                    // Are we handling an enum using zero values as Flags bases?
                    bool bIsEnumFlagsUsingZeroValue = IsEnumFlagsUsingZeroValue(itdc.PropertyDescriptor.PropertyType);

                    // Create a CheckedListBox and populate it with all definitions this enum supports
                    clb = new System.Windows.Forms.CheckedListBox();
                    clb.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    clb.CheckOnClick = true;

                    clb.MouseMove += clb_MouseMove;

                    clb.MouseDown += clb_MouseDown;

                    // The zero entry is made exclusive only when the enum defines zero. Otherwise
                    // any combination can be checked freely.
                    if (bIsEnumFlagsUsingZeroValue == true)
                    {
                        // Add an event handler to deal with the restrictions on how the user is allowed to check the box
                        clb.MouseUp += clb_OnMouseUp;
                        
                        clb.ItemCheck += EditorEnumFlags_ValueChanged;
                    
                    }

                    // Add Tooltip support for each singel item on the drop down
                    tt = new System.Windows.Forms.ToolTip();
                    tt.ShowAlways = true;

                    // Store needed parameters to be able to trigger an update of the property from other events
                    pd = itdc.PropertyDescriptor;
                    oInstance = itdc.Instance;
                    this.itdc = itdc;

                    // Add enum values, descriptions and tooltip text
                    foreach (string item in System.Enum.GetNames(itdc.PropertyDescriptor.PropertyType))
                    {
                        // retrieve the attribute for the value
                        object oValue = System.Enum.Parse(itdc.PropertyDescriptor.PropertyType, item);
                        // An item is checked if it shares a bit with value or equals it. Since x &
                        // 0 is never above zero, a zero item is checked only when value is 0.
                        // Example: value 5 checks items 1 and 4 but not 2.
                        int itemValue = (int)oValue;
                        System.Reflection.FieldInfo field = itdc.PropertyDescriptor.PropertyType.GetField(item);

                        System.ComponentModel.DescriptionAttribute[] arrDesc = (System.ComponentModel.DescriptionAttribute[])field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
                        string toolTipText = arrDesc.Length > 0 ? arrDesc[0].Description : null;

                        // Create the item that we want to insert into the CheckedListBox
                        Item addItem = new Item(oValue.ToString(), itemValue, toolTipText);

                        // Check if we need to select the item in the CheckedListBox (based
                        // on supporting MWEnumFlags using zero values.
                        bool bChecked = ((((int)value) & itemValue) > 0) || (((int)value) == itemValue);

                        // Add item to the CheckedListBox
                        clb.Items.Add(addItem, bChecked);
                    }

                    // DropDownControl blocks until the drop-down closes, so GetResult reads the
                    // final check state.
                    iwfes.DropDownControl(clb);
                    int iResult = GetResult();
                    value = System.Enum.ToObject(itdc.PropertyDescriptor.PropertyType, iResult);
                }
            }
            return value;
        }

        /// <summary>
        /// The tooltip text is reassigned only when the hovered index changes, not on every mouse
        /// move.
        /// </summary>
        private void clb_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int index = clb.IndexFromPoint(e.X, e.Y);

            // If the index is not below zero and the index is different from
            // the index we already handled add the corresponding tooltip
            if (index >= 0 && iToolTipIndex != index)
            {
                // Store the index so we don't need to update the tooltip until we have moved onto another item
                iToolTipIndex = index;
                
                // Assign the new tooltip text
                tt.SetToolTip(clb, ((Item)clb.Items[index]).ToolTipText);
            }
            else if (index < 0)
            {
                // Reset the stored index when the mouse is not over an item
                iToolTipIndex = -1;
            }
        }

        /// <summary>
        /// LostFocus is hooked at most once per editor, so CloseDropDown is not attached
        /// repeatedly.
        /// </summary>
        private void clb_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only have to setup the LostFocus event once
            if (bLostFocusEventHandlerHasBeenSet == false)
            {
                // Check if mouse down even took place inside the CheckedListBox
                if (clb.ClientRectangle.Contains(clb.PointToClient(new System.Drawing.Point(e.X, e.Y))))
                {
                    bLostFocusEventHandlerHasBeenSet = true;
                    clb.LostFocus += EditorEnumFlags_ValueChangeFinished;

                }
            }
        }

        /// <summary>
        /// Enum.GetNames orders members by unsigned value, so item 0 is the zero member. After each
        /// click it is unchecked if any other item is checked, and checked if none is.
        /// </summary>
        private void clb_OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // If the enum has a zero value we have to check if the user has
            // checked any item in the collection. If so we need to make sure
            // the collection checkbox is unchecked, otherwise we have to make
            // sure the collection is checked to indicate no other value is
            // checked.
            bool bItemConfigRefrenceChecked = false;
            // Starts at 1 to skip the zero item.
            for (int i = 1; i < clb.Items.Count; i++)
            {
                if (clb.GetItemChecked(i))
                {
                    bItemConfigRefrenceChecked = true;
                    break;
                }
            }

            if (bItemConfigRefrenceChecked)
            {
                clb.SetItemChecked(0, false);
            }
            else
            {
                clb.SetItemChecked(0, true);
            }

            // Force an update of data outside the drop down control
            int iResult = GetResult();
            // Writes the property on every click so the grid updates while the drop-down stays
            // open.
            pd.SetValue(oInstance, System.Enum.ToObject(itdc.PropertyDescriptor.PropertyType, iResult));
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so e.NewValue is the pending state. Checking
        /// the zero item clears all others. The nested ItemCheck events for indexes above 0 fall
        /// through.
        /// </summary>
        private void EditorEnumFlags_ValueChanged(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // Check if the Collection item value has changed
            if (e.Index == 0 &&
                e.CurrentValue != e.NewValue &&
                e.NewValue == System.Windows.Forms.CheckState.Checked)
            {
                // The user has checked the collection checkbox, we need to make sure
                // other items in the collection are unchecked.
                for (int i = 1; i < clb.Items.Count; i++)
                {
                    clb.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Closing here ends the blocking DropDownControl call in EditValue.
        /// </summary>
        private void EditorEnumFlags_ValueChangeFinished(object sender, System.EventArgs e)
        {
            // Raised by losing focus inside drop down, make sure it closes
            if (iwfes != null)
            {
                iwfes.CloseDropDown();
            }
        }


        /// <summary>
        /// Combines the values of the checked items bitwise. Example: checking 1 and 4 gives 5. A checked zero
        /// item overrides everything and yields 0.
        /// </summary>
        private int GetResult()
        {
            int iResult = 0;
            foreach (Item oSi in clb.CheckedItems)
            {
                if(oSi.Value != 0)
                    iResult |= oSi.Value;
                else
                {
                    iResult = 0;
                    break;
                }
            }
            return iResult;

        }
    }
}
