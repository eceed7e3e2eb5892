// Stand-in for ComponentPro.Pdf: ComponentPro.Pdf.PdfImportedDocument, an existing PDF opened
// for changes (its form, file layout and protection) and saved to a file; hands on to PDFsharp.
using System;
using System.IO;
using ComponentPro.Pdf.Forms;
using ComponentPro.Pdf.Graphics;
using ComponentPro.Pdf.Security;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace ComponentPro.Pdf
{
    public class PdfImportedDocument : IDisposable
    {
        private PdfDocument document;
        private PdfImportedForm form;

        /// <summary>Opens the PDF held in the bytes.</summary>
        public PdfImportedDocument(byte[] data)
        {
            PdfFont.EnsureFontResolver();
            document = PdfReader.Open(new MemoryStream(data), PdfDocumentOpenMode.Modify);
        }

        internal PdfDocument Document => document ?? throw new ObjectDisposedException(nameof(PdfImportedDocument));

        /// <summary>The interactive form of the document, or null when it has none.</summary>
        public PdfImportedForm Form
        {
            get
            {
                if (form == null && Document.AcroForm != null)
                    form = new PdfImportedForm(Document);
                return form;
            }
        }

        public PdfFileStructure FileStructure { get; } = new PdfFileStructure();

        public PdfSecurity Security { get; } = new PdfSecurity();

        /// <summary>Writes the document with its filled fields (flattened if the form says so) and protection to the file.</summary>
        public void Save(string fileName)
        {
            form?.Apply();
            Security.Apply(Document.SecuritySettings);
            Document.Save(fileName);
        }

        public void Close()
        {
            document?.Dispose();
            document = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>How the file is written.</summary>
    public class PdfFileStructure
    {
        /// <summary>True: append the changes to the original file. The stand-in always writes the whole file.</summary>
        public bool IncrementalUpdate { get; set; }
    }
}
