using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace RwExplorer
{
    /// <summary>
    /// Shows files in the Windows Explorer.
    /// </summary>
    public static class Explorer
    {
        /// <summary>
        /// Opens the folder of the file in the Explorer with the file selected.
        /// </summary>
        public static void OpenFolderAndSelectItem(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            string fullPath = Path.GetFullPath(path);
            try
            {
                Process.Start("explorer.exe", "/select,\"" + fullPath + "\"");
            }
            catch (Win32Exception)
            {
                // No Explorer on this system (Mono): nothing is shown.
            }
        }
    }
}
