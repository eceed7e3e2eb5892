/*
 * Holds clipping zone flags with optional break points, and reports whether any, vertical or
 * horizontal clipping applies.
 */
namespace DravoTec.WinForms.Internal
{
	public class ClippingInfo {
		public ClippingZones	zones;


		public System.Drawing.Point[]		breaks = null;		


		public bool IsClipped {
			get {
				return zones != ClippingZones.None;
			}
		}


		public bool IsClippedVertical {
			get {
				// Mask 3 tests the two lowest bits of zones.
				return (byte) ((byte) zones & 3) != 0;
			}
		}


		public bool IsClippedHorizontal {
			get {
				// Mask 12 tests bits two and three.
				return (byte) ((byte) zones & 12) != 0;
			}
		}
	}
}
