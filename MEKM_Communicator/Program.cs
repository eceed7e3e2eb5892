using System;
using System.Windows.Forms;

namespace MEKM_Communicator
{
    static class Program
    {
        /// <summary>
        /// Start of the communicator: frmCommunicator hands the command line of a second start to the
        /// running instance (SingleInstance) and then closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmCommunicator main = new frmCommunicator();
            // A second start returns from the constructor before InitializeComponent, once it has
            // handed its command line to the first instance: then there is no window to run.
            if (main.Controls.Count == 0)
                return;
            Application.Run(main);
        }
    }
}
