// Stand-in for ComponentPro.Pdf: ComponentPro.Pdf.Forms, the interactive form (AcroForm) of an
// imported PDF with its text box and check box fields; hands on to PDFsharp's AcroForm classes.
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using ComponentPro.Pdf.Graphics;
using PdfSharp.Pdf;
using PdfSharp.Pdf.AcroForms;

namespace ComponentPro.Pdf.Forms
{
    public class PdfImportedForm
    {
        private readonly PdfDocument document;
        private readonly List<PdfImportedField> fields = new List<PdfImportedField>();

        internal PdfImportedForm(PdfDocument document)
        {
            this.document = document;
            var acroForm = document.AcroForm;
            AddFields(acroForm.Fields, "", acroForm.Elements.GetString("/DA"), acroForm);
        }

        /// <summary>The terminal fields (those holding a value), in document order, with their full names.</summary>
        public IList<PdfImportedField> Fields => fields;

        /// <summary>False: the form's format scripts may change entered values. The stand-in runs no scripts.</summary>
        public bool DisableAutoFormat { get; set; }

        /// <summary>True: on save the field contents become part of the pages and the fields are removed.</summary>
        public bool Flatten { get; set; }

        private void AddFields(PdfAcroField.PdfAcroFieldCollection collection, string prefix, string inheritedDa, PdfAcroForm acroForm)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                var field = collection[i];
                if (!field.Elements.ContainsKey("/T"))
                    continue; // a widget of its parent, not a field
                var name = prefix + field.Elements.GetString("/T");
                var da = field.Elements.ContainsKey("/DA") ? field.Elements.GetString("/DA") : inheritedDa;
                if (HasChildFields(field))
                {
                    AddFields(field.Fields, name + ".", da, acroForm);
                    continue;
                }
                if (field is PdfTextField textField)
                    fields.Add(new PdfImportedTextBoxField(name, textField, da, acroForm));
                else if (field is PdfCheckBoxField)
                    fields.Add(new PdfImportedCheckBoxField(name));
                else
                    fields.Add(new PdfImportedField(name));
            }
        }

        private static bool HasChildFields(PdfAcroField field)
        {
            if (!field.HasKids)
                return false;
            var kids = field.Fields;
            for (int i = 0; i < kids.Count; i++)
                if (kids[i].Elements.ContainsKey("/T"))
                    return true;
            return false;
        }

        /// <summary>Writes the changed field values into the document and flattens it when asked.</summary>
        internal void Apply()
        {
            foreach (var field in fields)
                (field as PdfImportedTextBoxField)?.Apply();
            if (Flatten)
                document.Flatten();
        }
    }

    public class PdfImportedField
    {
        internal PdfImportedField(string name)
        {
            Name = name;
        }

        /// <summary>Full name of the field, e.g. "Person.Name".</summary>
        public string Name { get; }
    }

    public class PdfImportedCheckBoxField : PdfImportedField
    {
        internal PdfImportedCheckBoxField(string name) : base(name)
        {
        }
    }

    public class PdfImportedTextBoxField : PdfImportedField
    {
        private static readonly Regex DaFont = new Regex(@"/(?<name>[^\s/]+)\s+(?<size>[0-9.]+)\s+Tf");

        private readonly PdfTextField field;
        private string text;
        private bool textChanged;
        private PdfFont font;
        private bool fontChanged;

        internal PdfImportedTextBoxField(string name, PdfTextField field, string da, PdfAcroForm acroForm) : base(name)
        {
            this.field = field;
            text = field.Text;
            font = FontFromDa(da, acroForm);
            Multiline = field.MultiLine;
            var rect = WidgetRectangle(field);
            Size = rect == null ? SizeF.Empty : new SizeF((float)rect.Width, (float)rect.Height);
        }

        public bool Multiline { get; }

        /// <summary>Size of the field on its page, in points.</summary>
        public SizeF Size { get; }

        public string Text
        {
            get { return text; }
            set { text = value; textChanged = true; }
        }

        /// <summary>The font of the field's default appearance (an automatic size counts as 12 points).</summary>
        public PdfFont Font
        {
            get { return font; }
            set { font = value; fontChanged = true; }
        }

        internal void Apply()
        {
            if (fontChanged && font != null)
                field.Font = font.ToXFont();
            if (textChanged || fontChanged)
                field.Text = text ?? "";
        }

        private static PdfRectangle WidgetRectangle(PdfAcroField field)
        {
            if (field.Elements.ContainsKey("/Rect"))
                return field.Elements.GetRectangle("/Rect");
            var kids = field.Elements.GetArray("/Kids");
            var widget = kids != null && kids.Elements.Count > 0 ? kids.Elements.GetDictionary(0) : null;
            return widget != null && widget.Elements.ContainsKey("/Rect") ? widget.Elements.GetRectangle("/Rect") : null;
        }

        private static PdfFont FontFromDa(string da, PdfAcroForm acroForm)
        {
            string baseFont = "Helvetica";
            float size = 12;
            var match = da == null ? null : DaFont.Match(da);
            if (match != null && match.Success)
            {
                if (float.TryParse(match.Groups["size"].Value, System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.InvariantCulture, out float daSize) && daSize > 0)
                    size = daSize;
                var resourceName = match.Groups["name"].Value;
                var fontDict = acroForm.Elements.GetDictionary("/DR")?.Elements.GetDictionary("/Font")?.Elements.GetDictionary("/" + resourceName);
                var name = fontDict?.Elements.GetName("/BaseFont");
                baseFont = string.IsNullOrEmpty(name) ? resourceName : name.TrimStart('/');
            }
            // A subset font is named "ABCDEF+Name".
            int plus = baseFont.IndexOf('+');
            if (plus == 6)
                baseFont = baseFont.Substring(plus + 1);
            return PdfStandardFont.IsStandardFontName(baseFont)
                ? (PdfFont)new PdfStandardFont(baseFont, size)
                : new PdfTrueTypeFont(baseFont, size);
        }
    }
}
