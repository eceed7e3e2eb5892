/*
 * Menu container that adds one AxisLabelsForm to SubControls when creating sub-controls; its Reset
 * override does nothing.
 */
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
    internal class AxisLabelsCtrl : MenuContainer
    {
        public override void CreateSubControls()
        {
            AxisLabelsForm value = new AxisLabelsForm();
            SubControls.Add(value);
        }

        public override void Reset()
        {
        }
    }
}
