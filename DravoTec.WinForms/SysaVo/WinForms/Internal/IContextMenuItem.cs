using System.Drawing;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// An item of a <see cref="ContextMenu"/>.
	/// </summary>
	public interface IContextMenuItem
	{
		int ID { get; }
		string Text { get; }
		string AlternateText { get; }
		string ControlTypeName { get; }
		int ImageIndex { get; }
		bool AfterSeparator { get; }
		bool Checked { get; }
		bool CloseOnClick { get; }
		bool ForceList { get; set; }
		bool Visible { get; set; }
		bool Selected { get; set; }
		int Width { get; set; }
		int Height { get; set; }
		Point Location { get; set; }
		DrawItemCmdState State { get; set; }
		ContextMenu Menu { get; set; }
		MenuItemRightImageMode RightImageMode { get; }
		Size RightImageSize { get; }
		Image RightImageStrip { get; }
		void OnClick(MouseEventArgs e);
		void OnPaint(PaintEventArgs e);
	}
}
