using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmFinanceImportFilter
    {
        /// <summary>
        /// An entry of the module identification list: the shown name and the module field it
        /// stands for ("Name", "InternalNumber", "SerialNumber" or an extra field "M0".."M29").
        /// </summary>
        private class IdentityField
        {
            public readonly string Text;
            public readonly string FieldName;

            public IdentityField(string Text, string FieldName)
            {
                this.Text = Text;
                this.FieldName = FieldName;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Reads an import file with the chosen code page, either directly or, with a precompiler,
        /// from the standard output of that program (from the program's 'Precompiler' folder),
        /// which gets the file as its command line parameter. A missing precompiler throws
        /// FileNotFoundException.
        /// </summary>
        private class FilterReader : IDisposable
        {
            public readonly StreamReader Reader;
            public readonly bool IsPrecompiler;
            private readonly Process process;

            public FilterReader(string FileName, string Precompiler, int CodePage)
            {
                Encoding encoding = CodePage != 0 ? Encoding.GetEncoding(CodePage) : Encoding.Default;
                if (string.IsNullOrEmpty(Precompiler))
                {
                    Reader = new StreamReader(FileName, encoding, false);
                    return;
                }
                string exe = Path.Combine(Path.Combine(Application.StartupPath, "Precompiler"), Precompiler);
                if (!File.Exists(exe))
                {
                    throw new FileNotFoundException(exe, exe);
                }
                IsPrecompiler = true;
                ProcessStartInfo psi = new ProcessStartInfo(exe, "\"" + FileName + "\"");
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                psi.RedirectStandardOutput = true;
                psi.StandardOutputEncoding = encoding;
                process = Process.Start(psi);
                Reader = process.StandardOutput;
            }

            public void Dispose()
            {
                Reader?.Dispose();
                if (process != null)
                {
                    try
                    {
                        if (!process.HasExited) process.Kill();
                    }
                    catch (InvalidOperationException)
                    {
                        // The precompiler ended in the meantime.
                    }
                    process.Dispose();
                }
            }
        }
    }
}
