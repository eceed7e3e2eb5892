using System;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Which parts of the drawing are antialiased.
	/// </summary>
	[Flags]
	public enum SmoothFlags
	{
		None = 0,
		/// <summary>Lines and borders.</summary>
		Border = 0x1,
		/// <summary>Filled areas.</summary>
		Fill = 0x2,
		/// <summary>ClearType text.</summary>
		Text = 0x4,
		/// <summary>Antialiased text.</summary>
		TextAntiAlias = 0x8,
		/// <summary>Text as the system draws it.</summary>
		TextSystem = 0x10,
		/// <summary>The default smoothing mode of the graphics.</summary>
		SmoothDefault = 0x20,
		TextAntialias = TextAntiAlias,
		TextAntialiasing = TextAntiAlias,
		Antialiasing = Border | Fill,
		All = Border | Fill | TextAntiAlias,
		/// <summary>Images drawn with high quality interpolation.</summary>
		Image = 0x40,
		// The names the parts of the library use for the same flags.
		OFF = None,
		SmoothOnly = Border,
		UseAntialias = Antialiasing,
		UsePrimitives = Antialiasing,
		Primitives = Antialiasing,
		PointsAntialiasing = Fill,
		StringAntialiasing = TextAntiAlias,
		Strings = TextAntiAlias,
		/// <summary>Every text smoothing flag.</summary>
		SmoothText = Text | TextAntiAlias | TextSystem,
	}

	/// <summary>
	/// What a graphics surface supports.
	/// </summary>
	[Flags]
	public enum GraphicsCapabilities
	{
		None = 0,
		GdiPlus = 0x1,
	}

	/// <summary>
	/// The items changed through IGraphicsEx.ChangeItem.
	/// </summary>
	public enum GraphicsItem
	{
		/// <summary>Starts an opacity mask (a GraphicsEx.OpacityMaskInfo) or, with null, ends it.</summary>
		OpacityMask = 0,
	}

	/// <summary>
	/// Options of IGraphicsEx.BeginPaint.
	/// </summary>
	[Flags]
	public enum GraphicsPaintFlags
	{
		None = 0,
	}
}
