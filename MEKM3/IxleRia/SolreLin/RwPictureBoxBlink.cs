/*
 * Every instance registers in a static dictionary, of which only the keys are used. Setting the
 * static Blink flag switches all visible registered boxes between ImageOn and ImageOff together.
 * Disabled boxes show ImageDisabled.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IxleRia.SolreLin
{
	public class RwPictureBoxBlink : PictureBox
	{
		#region BlinkFunction

		private static Dictionary<RwPictureBoxBlink, bool> pictureBoxes = new Dictionary<RwPictureBoxBlink, bool>();
		private static bool blink = false;
		public static bool Blink
		{
			get { return blink; }
			set
			{
				if (blink != value)
				{
					blink = value;
					// Hidden boxes are skipped and keep their old picture until a later Blink
					// change finds them visible or their Enabled state changes.
					foreach (RwPictureBoxBlink p in pictureBoxes.Keys)
					{
						if (p.Visible)
							p.InternalRefresh();
					}
				}
			}
		}

		#endregion // BlinkFunction

		#region Properties
		private Image imageOn = null;
		public Image ImageOn
		{
			get { return imageOn; }
			set
			{
				imageOn = value;
				// The new picture is displayed at once only when it matches the current phase;
				// otherwise it appears at the next switch.
				if (Enabled && blink)
				{
					Image = imageOn;
				}
			}
		}

		private Image imageOff = null;
		public Image ImageOff
		{
			get { return imageOff; }
			set
			{
				imageOff = value;
				if (Enabled && !blink)
				{
					Image = imageOff;
				}
			}
		}

		private Image imageDisabled = null;
		public Image ImageDisabled
		{
			get { return imageDisabled; }
			set
			{
				imageDisabled = value;
				if (!Enabled)
				{
					Image = imageDisabled;
				}
			}
		}
		#endregion // Properties

		public RwPictureBoxBlink()
		{
			// The static dictionary holds the box until Dispose removes it.
			pictureBoxes[this] = true;
		}

		#region Overides
		protected override void Dispose(bool disposing)
		{
			try
			{
				pictureBoxes.Remove(this);
			}
			catch
			{
			}
			base.Dispose(disposing);
		}

		private void InternalRefresh()
		{
			if (Enabled)
			{
				// On is shown while the shared flag is true, off while it is false.
				Image = blink ? imageOn : imageOff;
			}
			else
			{
				Image = imageDisabled;
			}
		}

		protected override void OnEnabledChanged(System.EventArgs e)
		{
			base.OnEnabledChanged(e);
			InternalRefresh();
		}
		#endregion // Overrides
	}
}
