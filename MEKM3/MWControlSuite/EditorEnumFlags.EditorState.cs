/*
 * Shared state for the enum flags editor's handlers: the edited property and component, the editor
 * service, the drop-down list, its tooltip, and hover and focus bookkeeping.
 */
namespace MWControlSuite
{
    public partial class EditorEnumFlags : System.Drawing.Design.UITypeEditor
    {
        // PRIVATE VARIABLES
        private System.ComponentModel.PropertyDescriptor pd;
        private object oInstance;
        private System.Windows.Forms.Design.IWindowsFormsEditorService iwfes;
        private System.ComponentModel.ITypeDescriptorContext itdc;
        private System.Windows.Forms.CheckedListBox clb;
        private System.Windows.Forms.ToolTip tt;
        private bool bLostFocusEventHandlerHasBeenSet = false;
        /// <summary>
        /// Index of the item whose tooltip is shown; -1 means the pointer is over no item.
        /// </summary>
        private int iToolTipIndex = -1;
    }
}
