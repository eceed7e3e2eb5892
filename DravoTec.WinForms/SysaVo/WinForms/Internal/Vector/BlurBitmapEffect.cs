/*
 * Holds blur settings read by ParseValue from attribute name/value pairs and exposes them through
 * EffectString as strings: a feGaussianBlur element, its stdDeviation name or value, and optional
 * offset, merge and source entries.
 */
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
	/*
	<Canvas>
	 <Canvas.Resources>
	  <BlurBitmapEffect x:Key="BlurEffect" Radius="10"/>
	 </Canvas.Resources>
	 <Ellipse Width="90" Height="100" Fill="#FF233C5D" BitmapEffect="{StaticResource BlurEffect}" />
	</Canvas>
	*/
	internal sealed class BlurBitmapEffect : BitmapEffect
	{
		private double m_radius, m_offsetX, m_offsetY;
		private bool m_merge;
		private string m_source;

		public override bool ParseValue(string name, string value)
		{
			// A null name falls through to default, so ParseValue returns false to mark it
			// unhandled.
			switch(name ?? "")
			{
				case "R":
				case "Radius":
					m_radius = VectorUtils.ParseDouble(value);
					break;
				case "OffsetX":
					m_offsetX = VectorUtils.ParseDouble(value);
					break;
				case "OffsetY":
					m_offsetY = VectorUtils.ParseDouble(value);
					break;
				case "Merge":
					m_merge = bool.Parse(value);
					break;
				case "Source":
					m_source = value;
					break;
				default:
					return false;
			}
			return true;
		}

		protected override string EffectString(
			bool name, int param)
		{
			switch(param)
			{
				case -3: return m_source;
				case -2: return m_merge ? "" : null;
				// Offsets 2 and 0 give "2,0" in invariant culture; when both are zero the result
				// is null, meaning no offset.
				case -1: return (m_offsetX != 0 || m_offsetY != 0) ? (m_offsetX.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + m_offsetY.ToString(System.Globalization.CultureInfo.InvariantCulture)) : null;
				case 0: return "feGaussianBlur";
				// A radius of 10 gives "10" when name is false.
				case 1: return name ? "stdDeviation" : m_radius.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return null;
		}
	}
}
