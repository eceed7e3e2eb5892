/*
 * Declares a sealed class that fixes MenuContainer's type argument to SectionGridLineHighlightForm
 * and adds nothing beyond an empty constructor.
 */
namespace DravoTec.WinForms.Internal.UI {
    #region Imports
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Windows.Forms.VisualStyles;
    #endregion Imports

    sealed class SectionGridLineHighlightCtrl : MenuContainer<SectionGridLineHighlightForm> {
        #region Constructors
        /// <summary>
        /// The body is empty, so construction runs only the base class's parameterless constructor.
        /// </summary>
        public SectionGridLineHighlightCtrl() {
        }
        #endregion Constructors
    }
}
