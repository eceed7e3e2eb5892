/*
 * Opens a help document in the user's language. The file name is a format string whose {0}
 * receives a language code, and missing files fall back through the current culture, English and
 * German. An embedded PDF can be written to disk when no file is found. The shell's associated
 * program is then looked up and started, with a page jump passed only to acrord32.exe.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using MekmTranslator;


namespace MekmHelp
{
	/// <summary>
	/// Summary description for MekmOpenDoc.
	/// </summary>
	public static class MekmOpenDoc
	{
		[DllImport("shell32.dll", EntryPoint = "FindExecutable")]
		private static extern IntPtr FindExecutableA(string lpFile, string lpDirectory, StringBuilder lpResult);

		/// <summary>
		/// True when the shell reports an associated program. No parent is passed, so failures show
		/// no message box, though a result of 31 still opens the no-reader dialog.
		/// </summary>
		public static bool IsAcrobath(string Filename)
		{
			var path = FindExecutable(null, Filename);
			return !string.IsNullOrEmpty(path);
		}

		public static void OpenDoc(Control parent, string Filename, string preferedLanguageSuffix)
		{
			OpenDoc(parent, Filename, preferedLanguageSuffix, null, 0);
		}

		public static void OpenDoc(Control parent, string Filename, string preferedLanguageSuffix, int Page)
		{
			OpenDoc(parent, Filename, preferedLanguageSuffix, null, Page);
		}

		public static void OpenDoc(Control parent, string Filename, string preferedLanguageSuffix, byte[] storedPdf)
		{
			OpenDoc(parent, Filename, preferedLanguageSuffix, storedPdf, 0);
		}



		public static void OpenDoc(Control parent, string Filename, string preferedLanguageSuffix, byte[] storedPdf, int Page)
		{
			var docfile = GetRealDocFilename(Filename, preferedLanguageSuffix, storedPdf);

			if (!File.Exists(docfile))
			{
				MessageBox.Show(parent, CommonTranslations.NoDocFile + "\n\n(" + docfile + ")", "Mobile Easykey Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}

			String ExeName = FindExecutable(parent, docfile);

			if (string.IsNullOrEmpty(ExeName))
				return;


			try
			{
				// Page 0 or less opens the document without a page argument; Page 5 with
				// acrord32.exe runs the reader with /A page=5 and the quoted path.
				if (Page > 0 && (ExeName.ToLower().EndsWith("acrord32.exe")))
				{
					System.Diagnostics.Process.Start(ExeName, "/A page=" + Page.ToString() + " \"" + docfile + '"');
				}
				else
				{
					//Other readers
					System.Diagnostics.Process.Start(docfile);
				}
			}
			catch (Win32Exception nativeError)
			{
				if (nativeError.NativeErrorCode == 1155)
				{
					frmNoAcrobatReader f = new frmNoAcrobatReader();
					f.ShowDialog();
					f.Dispose();
				}
				else
				{
					MessageBox.Show(parent, CommonTranslations.DocFileError + "\n\n" + nativeError.Message, "Mobile Easykey Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Trace for "help_{0}.pdf" with suffix "auto" and culture it: help_auto.pdf, then
		/// help_it.pdf, then help_en.pdf, since it is neither de nor fr. If help_en.pdf is also
		/// missing, the stored PDF is written under that name. A suffix of fr keeps help_fr.pdf as
		/// the write target.
		/// </summary>
		public static string GetRealDocFilename(string Filename, string preferedLanguageSuffix, byte[] storedPdf)
		{
			string docfile = String.Format(Filename, preferedLanguageSuffix);

			if (!File.Exists(docfile))
			{
				string lang = preferedLanguageSuffix.ToLowerInvariant();

				if (lang == "auto")
				{
					lang = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
					docfile = String.Format(Filename, lang);
				}

				if (!File.Exists(docfile) && lang != "de" && lang != "fr")
				{
					lang = "en";
					docfile = String.Format(Filename, lang);
				}
				if (!File.Exists(docfile) && (storedPdf != null))
				{
					CopyPdf(storedPdf, docfile);
				}

			}

			// Culture fallback: first the culture's own file, then English unless the culture is
			// German, then German.
			if (!File.Exists(docfile))
			{
				docfile = String.Format(Filename, System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
				if (!File.Exists(docfile))
				{
					if (System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLowerInvariant() != "de")
					{
						docfile = String.Format(Filename, "en");
					}
					if (!File.Exists(docfile))
					{
						docfile = String.Format(Filename, "de");
					}
				}
			}

			// When no file exists, the name built from the preferred or culture language is
			// returned so that the caller's error message shows it.
			if (!File.Exists(docfile))
			{
				if (preferedLanguageSuffix.ToLowerInvariant() == "auto")
				{
					docfile = String.Format(Filename, System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
				}
				else
				{
					docfile = String.Format(Filename, preferedLanguageSuffix);
				}
			}

			return docfile;
		}

		private static void CopyPdf(byte[] pdfarray, string filename)
		{
			using (var writer = new BinaryWriter(File.Open(filename, FileMode.Create)))
			{
				writer.Write(pdfarray);
			}
		}

		private static String FindExecutable(Control parent, String pv_strFilename)
		{
			StringBuilder objResultBuffer = new StringBuilder(1024);

			// Results of 32 and above count as success and carry the program path in the buffer;
			// 31 shows the no-reader dialog instead of the message box.
			IntPtr lngResult = FindExecutableA(pv_strFilename, string.Empty, objResultBuffer);

			if (lngResult.ToInt32() == 31)
			{
				frmNoAcrobatReader f = new frmNoAcrobatReader();
				f.ShowDialog();
				f.Dispose();
				return null;
			}

			if (lngResult.ToInt32() >= 32)
			{
				return objResultBuffer.ToString();
			}
			else
			{
				if (parent != null)
				{
					MessageBox.Show(parent, CommonTranslations.DocFileError + "\n\n(" + pv_strFilename + ')', "Mobile Easykey Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
				return null;
			}
		}

	}
}
