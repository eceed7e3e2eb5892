/*
 * Menu container that adds one AxisScalePage to SubControls when creating sub-controls; its Reset
 * override does nothing.
 */
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
    internal class AxisScaleCtrl : MenuContainer
    {
        public override void CreateSubControls()
        {
            AxisScalePage value = new AxisScalePage();
            SubControls.Add(value);
        }

        public override void Reset()
        {
        }
    }
}
