using System.Drawing;
using System.Windows.Forms;

namespace MEKMStatistic
{
    /// <summary>
    /// The start screen of the statistic program, centred on the point the manager passes (the
    /// centre of its window); panelBarValue inside panelBarMax shows how far the loading is.
    /// </summary>
    public class frmSplash : Form
    {
        internal Panel panelBarMax;
        internal Panel panelBarValue;
        private Label lblTitle;

        public frmSplash(int centerX, int centerY)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(400, 120);
            Location = new Point(centerX - Width / 2, centerY - Height / 2);
            Text = "";

            lblTitle = new Label
            {
                Dock = DockStyle.Top,
                Height = 70,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(SystemFonts.DefaultFont.FontFamily, 14f, FontStyle.Bold),
                Text = MekmStatisticCommonTranslations.StatisticTitle,
            };
            panelBarMax = new Panel
            {
                Location = new Point(20, 82),
                Size = new Size(360, 16),
                BorderStyle = BorderStyle.FixedSingle,
            };
            panelBarValue = new Panel
            {
                Location = new Point(0, 0),
                Size = new Size(0, 14),
                BackColor = SystemColors.Highlight,
                Visible = false,
            };
            panelBarMax.Controls.Add(panelBarValue);
            Controls.Add(panelBarMax);
            Controls.Add(lblTitle);
        }
    }
}
