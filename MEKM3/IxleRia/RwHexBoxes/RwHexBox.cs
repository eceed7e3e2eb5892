/*
 * Restricts a TextBox to uppercase hexadecimal digits. OnKeyPress filters typed keys, and
 * OnTextChanged cleans text that arrives any other way, such as by paste or assignment. The
 * cleaning rewrites Text, which raises the handler once more on the already clean string.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.ComponentModel.Design;

namespace IxleRia.RwHexBoxes
{
    public class RwHexBox : TextBox
    {
        public RwHexBox()
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        { 
            // Characters at or below 31, such as backspace, are control keys and pass through. Of
            // printable characters, only 0-9, A-F and a-f are accepted.
            if (((e.KeyChar > 31)&&(e.KeyChar < '0'))||
                ((e.KeyChar > '9')&&(e.KeyChar < 'A'))||
                ((e.KeyChar > 'F')&&(e.KeyChar < 'a'))||
                (e.KeyChar > 'f'))
            {
                System.Media.SystemSounds.Beep.Play();
                e.Handled = true;
            }
            else
            {
                if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
                {
                    // Lowercase becomes uppercase by subtracting 32, so 'b' (98) becomes 'B' (66).
                    e.KeyChar = (char)(e.KeyChar - 32);
                }
                base.OnKeyPress(e);
            }
        }
        /// <summary>
        /// Returns the uppercase form of a hex digit, or '\0' for any other character.
        /// </summary>
        private char TestHex(char c)
        {
            if ((c >= 'a') && (c <= 'f'))
            {
                return (char)(c - 32);
            }
            if ((c >= 'A') && (c <= 'F'))
            {
                return c;
            }
            if ((c >= '0') && (c <= '9'))
            {
                return c;
            }
            return '\0';
        }
        protected override void OnTextChanged(EventArgs e)
        {
            StringBuilder s = new StringBuilder();
            bool bDisplayError = false, bRealError = false;
            for (int i = 0; i < this.Text.Length; i++)
            {
                if ((Text[i] >= 'a') && (Text[i] <= 'f'))
                {
                    bDisplayError = true;
                    s.Append((char)(Text[i] - 32));
                }
                else if ((Text[i] >= 'A') && (Text[i] <= 'F'))
                {
                    s.Append(Text[i]);
                }
                else if ((Text[i] >= '0') && (Text[i] <= '9'))
                {
                    s.Append(Text[i]);
                }
                else
                {
                    // Other characters are dropped and cause a beep; for example "1g2a" becomes
                    // "12A".
                    bDisplayError = true;
                    bRealError = true;
                }
            }
            if (bRealError)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            if (bDisplayError)
            {
                this.Text = s.ToString();
            }
            base.OnTextChanged(e);
        }
    }
}
