/*
 * On each mouse-activate message, moves focus to the parent control and then lets the menu strip
 * process the message as usual.
 */
using System.Windows.Forms;
using System.Windows;

namespace IxleRia.SolreLin
    {
    public class RwMenuStrip : MenuStrip
        {
        // http://stackoverflow.com/questions/16101997/receiving-event-without-changing-focus-in-winform

        protected override void WndProc(ref Message m)
            {
            if (m.Msg == WM_MOUSEACTIVATE)
                {
                Parent.Focus();
                }
            base.WndProc(ref m);
            }

        int WM_MOUSEACTIVATE = 0x0021;
        }//end class RwMenuStrip
    }//end namespace IxleRia.RwForms
