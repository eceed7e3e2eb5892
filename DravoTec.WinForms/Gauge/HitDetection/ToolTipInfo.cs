using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.HitDetection
{
	/// <summary>
	/// Tags what a node draws with the tool tip text of its hit test target, so hit detection can
	/// find the tool tip of the drawn area: the hot spot of that area.
	/// </summary>
	internal sealed class ToolTipInfo : IHotSpot
	{
		private readonly string text;

		public ToolTipInfo(string text)
		{
			this.text = text;
		}

		public string ID
		{
			get { return this.text; }
		}

		public string Title
		{
			get { return this.text; }
		}

		public ILink Link
		{
			get { return null; }
		}

		public override string ToString()
		{
			return this.text;
		}
	}
}
