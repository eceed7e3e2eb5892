using System.Drawing;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public abstract partial class DataField
	{
		/// <summary>
		/// Shows a value of the field as text formatted by the field.
		/// </summary>
		private sealed partial class RenderableFieldItem
		{
			private object itemValue;

			public object Value
			{
				get { return itemValue; }
				set
				{
					itemValue = value;
					itemText = owner != null ? owner.FormatValue(value) : (value == null ? string.Empty : value.ToString());
				}
			}

			public DataField DataField
			{
				get { return owner; }
				set
				{
					owner = value;
					// The text follows the format of the new field.
					Value = itemValue;
				}
			}

			public void Paint(IGraphicsEx g, Font font, Brush foreBrush, PointF location)
			{
				if (!string.IsNullOrEmpty(itemText))
					g.DrawString(itemText, font, foreBrush, location.X, location.Y, StringFormat.GenericTypographic);
			}

			public SizeF Measure(IGraphicsEx g, Font font)
			{
				if (string.IsNullOrEmpty(itemText))
					return SizeF.Empty;
				return g.MeasureString(itemText, font, int.MaxValue, false);
			}

			public override string ToString()
			{
				return itemText ?? string.Empty;
			}
		}
	}
}
