/*
 * Menu container that adds a single AxisGridlinesForm as its sub-control; its Reset override does
 * nothing.
 */
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
    internal class AxisGridlinesCtrl : MenuContainer
    {
        public override void CreateSubControls()
        {
            AxisGridlinesForm value = new AxisGridlinesForm();
            SubControls.Add(value);
        }

        public override void Reset()
        {
        }
    }
}
