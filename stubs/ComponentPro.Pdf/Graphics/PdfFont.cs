// Stand-in for ComponentPro.Pdf: ComponentPro.Pdf.Graphics, the fonts of form fields (the PDF
// standard fonts and TrueType fonts) and the measuring of text in them; hands on to PDFsharp.
using System;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace ComponentPro.Pdf.Graphics
{
    /// <summary>Style bits of a font: 1 bold, 2 italic, 4 underline, 8 strikeout.</summary>
    [Flags]
    public enum PdfFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8,
    }

    public abstract class PdfFont
    {
        private static readonly object Sync = new object();
        private static XGraphics measureContext;

        protected PdfFont(string name, float size, PdfFontStyle style)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        /// <summary>Font name as the PDF or the system names it, e.g. "Helvetica" or "ArialMT".</summary>
        public string Name { get; }

        /// <summary>Size in points.</summary>
        public float Size { get; }

        public PdfFontStyle Style { get; }

        /// <summary>Family used to draw the font.</summary>
        internal abstract string FamilyName { get; }

        internal XFont ToXFont()
        {
            EnsureFontResolver();
            return new XFont(FamilyName, Size, (XFontStyleEx)(int)Style);
        }

        /// <summary>Width and line height of the text in this font, in points.</summary>
        public SizeF MeasureString(string text)
        {
            var font = ToXFont();
            lock (Sync)
            {
                if (measureContext == null)
                    measureContext = XGraphics.CreateMeasureContext(new XSize(10000, 10000), XGraphicsUnit.Point, XPageDirection.Downwards);
                var size = measureContext.MeasureString(text ?? "", font);
                return new SizeF((float)size.Width, (float)size.Height);
            }
        }

        internal static void EnsureFontResolver()
        {
            lock (Sync)
            {
                GlobalFontSettings.UseWindowsFontsUnderWindows = true;
                if (GlobalFontSettings.FallbackFontResolver == null)
                    GlobalFontSettings.FallbackFontResolver = new FileFontResolver();
            }
        }

        protected static PdfFontStyle StyleFromName(string name)
        {
            var style = PdfFontStyle.Regular;
            if (name.IndexOf("Bold", StringComparison.OrdinalIgnoreCase) >= 0)
                style |= PdfFontStyle.Bold;
            if (name.IndexOf("Italic", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("Oblique", StringComparison.OrdinalIgnoreCase) >= 0)
                style |= PdfFontStyle.Italic;
            return style;
        }
    }

    /// <summary>One of the 14 standard fonts every PDF reader has (Helvetica, Times, Courier, Symbol, ZapfDingbats).</summary>
    public class PdfStandardFont : PdfFont
    {
        internal PdfStandardFont(string name, float size) : base(name, size, StyleFromName(name))
        {
        }

        public PdfStandardFont(PdfStandardFont prototype, float size) : base(prototype.Name, size, prototype.Style)
        {
        }

        internal static bool IsStandardFontName(string name)
        {
            return name.StartsWith("Helvetica") || name.StartsWith("Times") || name.StartsWith("Courier")
                   || name == "Symbol" || name == "ZapfDingbats";
        }

        internal override string FamilyName
        {
            get
            {
                if (Name.StartsWith("Times")) return "Times New Roman";
                if (Name.StartsWith("Courier")) return "Courier New";
                if (Name == "Symbol") return "Symbol";
                return "Arial";
            }
        }
    }

    /// <summary>A TrueType font, embedded into the document when used.</summary>
    public class PdfTrueTypeFont : PdfFont
    {
        private readonly string family;

        internal PdfTrueTypeFont(string name, float size) : base(name, size, StyleFromName(name))
        {
            // "Arial-BoldMT" is drawn with the family "Arial".
            var baseName = name.Split('-', ',')[0];
            family = baseName.EndsWith("MT") ? baseName.Substring(0, baseName.Length - 2) : baseName;
        }

        /// <summary>The font of the given family and style at the given size.</summary>
        public PdfTrueTypeFont(Font font, float size, bool unicode) : base(font.Name, size, (PdfFontStyle)(int)font.Style)
        {
            family = font.FontFamily.Name;
        }

        public PdfTrueTypeFont(PdfTrueTypeFont prototype, float size) : base(prototype.Name, size, prototype.Style)
        {
            family = prototype.family;
        }

        internal override string FamilyName => family;
    }
}
