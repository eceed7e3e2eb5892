/*
 * Opens IndoorLocator.pdf from the application's base directory with Process.Start. A message box
 * appears if the file is missing or no process is returned.
 */
using System.Diagnostics;
using System.IO;
using System.Windows;
using IndoorLocator.Properties;

namespace IndoorLocator.Util {
    internal class HelpUtil {

        public static void OpenHelp() {

            var filePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "IndoorLocator.pdf");
            if(!File.Exists(filePath)) {
                MessageBox.Show("IndoorLocator.pdf nicht gefunden");
                return;
            }

            var procInfo = Process.Start(filePath);
            if (procInfo == null) {
                MessageBox.Show(Resources.OpenPdfFailed);
            }

        }
    }
}
