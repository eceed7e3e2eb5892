using System;
using System.Windows.Forms;

namespace MEKMStatistic
{
    static class Program
    {
        /// <summary>
        /// Start as MEKM3 calls it: centerX centerY iconHeight database connectionString [softwareUserGuid];
        /// frmStatisticMain reads the command line itself and closes on its own message when it is wrong.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmStatisticMain());
        }
    }
}
