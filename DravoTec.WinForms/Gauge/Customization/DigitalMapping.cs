using System.Collections;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// Which segments (or LED dots) of a digital character are lit for each character the style
	/// can show. Every entry has LineWidth flags.
	/// </summary>
	internal sealed class DigitalMapping
	{
		private readonly Hashtable map;

		private readonly int lineWidth;

		public DigitalMapping(Hashtable map, int lineWidth)
		{
			this.map = map != null ? map : new Hashtable();
			this.lineWidth = lineWidth;
		}

		/// <summary>
		/// The number of segments of a character.
		/// </summary>
		public int LineWidth
		{
			get { return this.lineWidth; }
		}

		public bool Supports(char c)
		{
			return this.map.ContainsKey(c);
		}

		/// <summary>
		/// The lit segments of the character; null for a character the style cannot show.
		/// </summary>
		public bool[] GetSegments(char c)
		{
			return (bool[])this.map[c];
		}

		public bool[] this[char c]
		{
			get { return this.GetSegments(c); }
		}

		/// <summary>
		/// The characters the style can show.
		/// </summary>
		public ICollection Characters
		{
			get { return this.map.Keys; }
		}
	}
}
