using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MEKM3
{
    static class Program
    {
        /// <summary>
        /// Start of the manager: the splash, the "dir" argument (the configuration folder of this
        /// installation, Branding.MEKM_Key), then the main window. "-multi" is read by frmMain
        /// itself. frmMain sets ProgramExit when the user cancels a mode warning, and its single
        /// instance check hands the command line to a running instance and ends this one.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            foreach (string argument in args)
            {
                // dir=NAME (also -dir=NAME, /dir:NAME): at most 50 characters that a file name
                // may hold; otherwise MEKM_Key stays and frmMain reports the error.
                string arg = argument.TrimStart('-', '/');
                if (arg.Length > 4 && arg.StartsWith("dir", StringComparison.OrdinalIgnoreCase) && (arg[3] == '=' || arg[3] == ':'))
                {
                    string key = arg.Substring(4).Trim().Trim('"');
                    if (key.Length > 50)
                    {
                        Branding.MEKM_Key_Error = 1;
                    }
                    else if (key.Length == 0 || key.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    {
                        Branding.MEKM_Key_Error = 2;
                    }
                    else
                    {
                        Branding.MEKM_Key = key;
                    }
                }
            }

            frmMain.Splash = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                Size = new Size(400, 200),
                BackgroundImage = Properties.Resources.back400,
                Text = "Mobile Easykey Manager",
            };
            frmMain.Splash.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = Color.Transparent,
                Font = new Font(SystemFonts.DefaultFont.FontFamily, 14f, FontStyle.Bold),
                Text = "Mobile Easykey Manager 2025 SR2",
            });
            frmMain.Splash.Show();
            Application.DoEvents();

            frmMain main = new frmMain();
            if (frmMain.ProgramExit || main.OtherInstanceRunning)
            {
                if (!frmMain.Splash.IsDisposed)
                {
                    frmMain.Splash.Close();
                }
                return;
            }
            Application.Run(main);
        }
    }
}
