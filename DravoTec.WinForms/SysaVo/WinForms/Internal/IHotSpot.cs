namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A part of a control that can carry a tooltip and a hyperlink.
	/// </summary>
	public interface IHotSpot
	{
		string ID { get; }
		string Title { get; }
		ILink Link { get; }
	}
}
