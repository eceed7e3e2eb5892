using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.HitDetection
{
	/// <summary>
	/// Attached to the graphics while the gauge tree paints: what a node draws is tagged with its
	/// tool tip (<see cref="ToolTipInfo"/>), which is the hot spot of the drawn area.
	/// </summary>
	internal sealed class HitTestPaintHost : IPaintDCHost
	{
		public IHotSpot BuildHotSpot(object o)
		{
			return o as IHotSpot;
		}
	}
}
