/*
 * Lets the user type masked input into a combo box by laying a borderless MaskedTextBox over it
 * and routing Text, Mask and MaskCompleted to that inner box; picking a list item copies the
 * item's text into it.
 */
using System;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	public class RwMaskedComboBox : ComboBox
	{
		private MaskedTextBox maskedTextBox = new MaskedTextBox();

		public RwMaskedComboBox()
		{
			maskedTextBox.Width = Width - 17;
			// The default mask of three '0' characters needs exactly three digits; callers can
			// replace it through Mask.
			maskedTextBox.Mask = "000";
			maskedTextBox.BorderStyle = BorderStyle.None;
			// The inner box's TextChanged and KeyPress are raised again as the combo box's own
			// events, so handlers attached to the combo box see what the user types.
			maskedTextBox.TextChanged += delegate (object sender, EventArgs e) { OnTextChanged(e); };
			maskedTextBox.KeyPress += delegate (object sender, KeyPressEventArgs e) { OnKeyPress(e); };
			Controls.Add(maskedTextBox);
			SelectedIndexChanged += delegate (object sender, EventArgs e)
			{
				// When the selection is cleared (-1), the typed text is kept.
				if (SelectedIndex >= 0)
					maskedTextBox.Text = GetItemText(SelectedItem);
				// Focusing and selecting everything means the next keystroke replaces the picked
				// text.
				maskedTextBox.Focus();
				maskedTextBox.SelectAll();
			};
			SizeChanged += delegate (object sender, EventArgs e) { maskedTextBox.Width = Width - 17; };
		}

		public string Mask
		{
			get { return maskedTextBox.Mask; }
			set { maskedTextBox.Mask = value; }
		}

		public bool MaskCompleted
		{
			get { return maskedTextBox.MaskCompleted; }
		}

		public override string Text
		{
			get { return maskedTextBox.Text; }
			set { maskedTextBox.Text = value; }
		}
	}
}
