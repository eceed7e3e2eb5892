/*
 * Provides a drop-down property grid editor for HatchStyle values and paints a preview swatch of
 * the current style. EditValue records the property and component, opens an EditorHatchStyleUI
 * control through the editor service, and returns the style the control holds once the drop-down
 * closes. While the drop-down is open, each HatchStyleChanged event from the control is written
 * straight to the property by ValueChanged, so the grid updates before the edit finishes. pd and
 * oInstance are the state EditValue shares with that handler.
 */
namespace MWControlSuite
{
    public partial class EditorHatchStyle : System.Drawing.Design.UITypeEditor
    {
        // PRIVATE VARIABLES
        private System.ComponentModel.PropertyDescriptor pd;
        private object oInstance;
        private System.Windows.Forms.Design.IWindowsFormsEditorService iwfes;

        /// <summary>
        /// Without a component instance the base style is returned, so the grid offers no drop-down
        /// button.
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext itdc)
        {
            // Set DropDown UI Style only if component related to property is not null
            if (itdc != null && itdc.Instance != null)
                return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
            return base.GetEditStyle(itdc);
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext itdc, System.IServiceProvider isp, object value)
        {
            if (itdc != null && itdc.Instance != null && isp != null)
            {
                // Check if IWindowsFormsEditorService exists
                iwfes = (System.Windows.Forms.Design.IWindowsFormsEditorService)isp.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
                if (iwfes != null)
                {
                    // Check if value is a Hatchstyle
                    System.Drawing.Drawing2D.HatchStyle hs = System.Drawing.Drawing2D.HatchStyle.Weave;
                    // pd and oInstance are set only when value is a HatchStyle; otherwise they
                    // keep whatever an earlier edit stored, or stay null.
                    if (value is System.Drawing.Drawing2D.HatchStyle)
                    {
                        // Read the current value of the property
                        hs = (System.Drawing.Drawing2D.HatchStyle)itdc.PropertyDescriptor.GetValue(itdc.Instance);

                        // Store the parameters needed so that we can update the property from another event
                        pd = itdc.PropertyDescriptor;
                        oInstance = itdc.Instance;
                    }

                    // Create our control
                    EditorHatchStyleUI ucWinForm = new EditorHatchStyleUI(System.Drawing.Drawing2D.HatchStyle.Trellis,
                                                                        System.Drawing.Color.White,
                                                                        System.Drawing.Color.Black);
                    ucWinForm.IWFES = iwfes;
                    ucWinForm.ITDC = itdc;
                    ucWinForm.HatchStyle = (System.Drawing.Drawing2D.HatchStyle)value;
                    ucWinForm.HatchStyleChanged += ValueChanged;

                    // Open the UI for our control
                    iwfes.DropDownControl(ucWinForm);

                    // Get the Hatchstyle value
                    value = ucWinForm.HatchStyle;
                }
            }
            // When the context, instance, provider or service is missing, the incoming value comes
            // back unchanged.
            return value;
        }

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext itdc)
        {
            return true;
        }

        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            // Saving and restoring the state leaves the grid's Graphics as it was before the base
            // painting runs.
            System.Drawing.Drawing2D.GraphicsState gs = e.Graphics.Save();
            System.Drawing.StringFormat sf = System.Drawing.StringFormat.GenericDefault;
            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.LineAlignment = System.Drawing.StringAlignment.Center;
            // The swatch draws the style in black on white across the whole bounds the grid gives
            // for the preview.
            e.Graphics.FillRectangle(new System.Drawing.Drawing2D.HatchBrush((System.Drawing.Drawing2D.HatchStyle)e.Value,
                                                                            System.Drawing.Color.Black,
                                                                            System.Drawing.Color.White),
                                    e.Bounds);
            e.Graphics.Restore(gs);
            base.PaintValue(e);
        }

        private void ValueChanged(object sender, MWHatchStyleEventArgs e)
        {
            // Both stay null until an edit has seen a HatchStyle value, and then the change is not
            // written.
            if (pd != null && oInstance != null)
            {
                pd.SetValue(oInstance, e.NewHatchStyle);
            }
        }
    }
}
