/*
 * Menu container hosting a TitleEditForm, which it loads with a title taken from whatever context
 * object it is handed.
 */
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
    internal class AxisTitleCtrl : MenuContainer
    {
        public override void CreateSubControls()
        {
            TitleEditForm value = new TitleEditForm();
            SubControls.Add(value);
        }

        public override void LoadContext(object context)
        {
            // An Axis or AxisScale gives its axis's Title, and a Title is used as is; any other
            // context, null included, hands null to the form.
            Title title = null;
            if (context is Axis)
            {
                title = ((Axis)context).Title;
            }
            else if (context is AxisScale)
            {
                title = ((AxisScale)context).Axis.Title;
            }
            else if (context is Title)
            {
                title = (context as Title);
            }
            // Relies on CreateSubControls having already put the TitleEditForm at index 0.
            SubControls[0].LoadState(title);
        }

        public override void Reset()
        {
        }
    }
}
