/*
 * Panel that paints through an off-screen buffer and can slide itself rightward, then hide.
 */
using System;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public class RwDoubleBufferedPanel : Panel
    {
        private const int WS_EX_TRANSPARENT = 0x20;

        public RwDoubleBufferedPanel()
        {
            this.DoubleBuffered = true; // Direkt DoubleBuffering aktivieren

            // ResizeRedraw repaints the whole panel on every resize.
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.ResizeRedraw |
                          ControlStyles.DoubleBuffer, true);
        }
        public async System.Threading.Tasks.Task FadeOut()
        {
            // Steps 150 pixels per delay until Left reaches Width; Left 0 with Width 400 ends at
            // 450.
            while (this.Left < this.Width)
            {
                this.Left += 150;
                await System.Threading.Tasks.Task.Delay(5);
            }
            this.Visible = false; // Panel ausblenden
        }

    }

}
