/*
 * A text box that shows a shared placeholder in bold italic when Text is set to null, and the
 * given text in a regular font otherwise.
 */
using System.Windows.Forms;
using System.Drawing;

namespace IxleRia.SolreLin
{
    public class RwDifferentTextBox : RwTextBox
    {
        public static string DifferentSettingsText = "<Different Settings>";

        public RwDifferentTextBox() : base()
        {
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Reading Text afterwards returns the placeholder string, not null.
                if (value == null)
                {
                    base.Text = DifferentSettingsText;
                    Font = new Font(Font, FontStyle.Bold | FontStyle.Italic);
                }
                else
                {
                    base.Text = value;
                    Font = new Font(Font, FontStyle.Regular);
                }
            }
        }
    }
}
