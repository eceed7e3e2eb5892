/*
 * Holds the layout, color and layer settings of a border adornment and fills them by reading a
 * text template token by token through ITemplateParser. Load first checks that the template exists
 * and then reads a flag set. Those flags decide which optional tokens follow, so every read must
 * keep the template's order. The static helpers turn tokens into rectangles, colors, enums and
 * edge layers. Derived painters supply images through LoadImages, build the drawable element in
 * CreateElement and handle disposal, while ReadFlags only peeks at a template's flags and resets
 * the parser.
 */
namespace DravoTec.WinForms.Adornments
{
    using DravoTec.WinForms.Adornments.Internal;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    internal abstract class AdornmentPainter : IDisposable
    {
        internal Rectangle Frame;
        internal Rectangle Outline;
        internal Rectangle Inset;
        internal Rectangle Shadow;
        internal Rectangle Bounds;
        internal Rectangle TextBounds;
        internal Rectangle Margin;
        internal int Thickness;
        internal int Opacity;
        internal string Key;
        internal string FileName;
        internal PainterFlags Flags;
        internal TitleRenderer[] Elements;
        internal EdgeRect[] Layers;
        internal Rectangle ContentBounds;
        internal Rectangle PaddingBounds;
        internal SimpleBorderType BorderType;
        internal EdgeRect[] HighlightLayers;
        internal LinearGradientMode GradientMode;
        internal AdornmentElementColor GradientColor;
        internal Color Color;
        /// <summary>
        /// ColorRole starts as Border and changes only when Load reads a role name for the
        /// BorderColor flag.
        /// </summary>
        internal AdornmentElementColor ColorRole = Internal.AdornmentElementColor.Border;

        public abstract void Dispose();
        public abstract PaintedElement CreateElement();
        /// <summary>
        /// Reads four counts in the order x, y, width, height, taken in sequence from the parser,
        /// so tokens "1 2 30 40" give a rectangle at (1,2) sized 30 by 40.
        /// </summary>
        internal static Rectangle ReadRectangle(ITemplateParser parser)
        {
            int x = parser.Count();
            int y = parser.Count();
            int width = parser.Count();
            return new Rectangle(x, y, width, parser.Count());
        }

        /// <summary>
        /// Returns Transparent for null or empty text and Empty when the text doesn't split into
        /// three or four comma parts; int.Parse throws on a non-numeric part and Color.FromArgb
        /// throws on a part outside 0 to 255.
        /// </summary>
        internal static Color ParseColor(string text)
        {
            if (text == null)
            {
                return Color.Transparent;
            }
            if (text.Length == 0)
            {
                return Color.Transparent;
            }
            string[] strArray = text.Split(new char[] { ',' });
            if ((strArray.Length != 3) && (strArray.Length != 4))
            {
                return Color.Empty;
            }
            // With three parts alpha stays 255, so "255,0,0" gives an opaque red; only the
            // four-part form "a,r,g,b" sets opacity.
            int alpha = 255;
            int index = 0;
            if (strArray.Length == 4)
            {
                index = 1;
                alpha = int.Parse(strArray[0]);
            }
            int red = int.Parse(strArray[index++]);
            int green = int.Parse(strArray[index++]);
            return Color.FromArgb(alpha, red, green, int.Parse(strArray[index++]));
        }

        internal static Color ReadColor(ITemplateParser parser)
        {
            string text = parser.Name();
            return ParseColor(text);
        }

        /// <summary>
        /// Reads a layer count, then five counts per layer in the order edge flags, left, top,
        /// right, bottom; a count of zero returns null rather than an empty array, so callers must
        /// check for null.
        /// </summary>
        internal static EdgeRect[] ReadLayers(ITemplateParser parser)
        {
            EdgeRect[] layers = null;
            int index = 0;
            int count = parser.Count();
            if (count != 0)
            {
                layers = new EdgeRect[count];
                index = 0;
                while (index < count)
                {
                    layers[index].Edges = (EdgeFlags) parser.Count();
                    layers[index].Left = parser.Count();
                    layers[index].Top = parser.Count();
                    layers[index].Right = parser.Count();
                    layers[index].Bottom = parser.Count();
                    index++;
                }
            }
            return layers;
        }

        /// <summary>
        /// Matches the token to a member name ignoring case; Enum.Parse throws for an unknown name
        /// and, for flag enums, also accepts comma-separated names that it combines.
        /// </summary>
        private static Enum ReadEnum(ITemplateParser parser, Type enumType)
        {
            string text = parser.Name();
            return (Enum) Enum.Parse(enumType, text, true);
        }

        /// <summary>
        /// Leaves every field untouched when parser is null or the template file is missing;
        /// otherwise the reads below mirror the template layout, and reordering any of them shifts
        /// every later value.
        /// </summary>
        protected void Load(ITemplateParser parser, string section, string fileName)
        {
            if (parser == null)
            {
                return;
            }
            if (fileName == null)
            {
                // With no explicit file name, the name is built from section.
                fileName = parser.Format(null, section, ".txt", ParseOptions.KeepEmpty);
            }
            if (!parser.Contains(fileName))
            {
                return;
            }
            // The flags are read first because they decide whether the border type, border color
            // and gradient tokens are present.
            this.Flags = (PainterFlags) ReadEnum(parser, typeof(PainterFlags));
            if ((this.Flags & PainterFlags.InternalRectObj) != PainterFlags.None)
            {
                this.BorderType = (SimpleBorderType) ReadEnum(parser, typeof(SimpleBorderType));
            }
            if ((this.Flags & PainterFlags.BorderColor) != PainterFlags.None)
            {
                // A token containing a comma is taken as a literal color; any other token names a
                // color role, which leaves Color at its default Empty.
                string text = parser.Name();
                if (text.IndexOf(',') != -1)
                {
                    this.Color = ParseColor(text);
                }
                else
                {
                    this.ColorRole = (AdornmentElementColor) Enum.Parse(typeof(AdornmentElementColor), text, true);
                }
            }
            this.FileName = parser.Name();
            this.Key = parser.Name();
            Outline = ReadRectangle(parser);
            Inset = ReadRectangle(parser);
            this.Bounds = ReadRectangle(parser);
            Frame = ReadRectangle(parser);
            this.Margin = ReadRectangle(parser);
            this.Thickness = parser.Count();
            this.TextBounds = ReadRectangle(parser);
            this.Opacity = parser.Count();
            this.ContentBounds = ReadRectangle(parser);
            this.PaddingBounds = ReadRectangle(parser);
            this.Layers = ReadLayers(parser);
            Shadow = ReadRectangle(parser);
            // Elements stays null when the count is zero.
            int count = parser.Count();
            if (count != 0)
            {
                this.Elements = new TitleRenderer[count];
                for (int i = 0; i < count; i++)
                {
                    this.Elements[i] = new TitleRenderer(parser);
                }
            }
            // The gradient mode, gradient color role and highlight layers appear in the template
            // only when GradientList is set.
            if ((this.Flags & PainterFlags.GradientList) != PainterFlags.None)
            {
                this.GradientMode = (LinearGradientMode) ReadEnum(parser, typeof(LinearGradientMode));
                this.GradientColor = (AdornmentElementColor) ReadEnum(parser, typeof(AdornmentElementColor));
                this.HighlightLayers = ReadLayers(parser);
            }
            // Images are loaded after every text token has been read, and the parser is reset only
            // afterwards, so a derived LoadImages still works against the open template.
            this.LoadImages(parser);
            parser.Reset();
        }

        protected virtual void LoadImages(ITemplateParser parser)
        {
        }

        /// <summary>
        /// Reads only the flag token, skipping the border type token when InternalRectObj is set,
        /// then resets the parser; it returns None when the file is missing, and section is always
        /// set to null.
        /// </summary>
        public static PainterFlags ReadFlags(ITemplateParser parser, string fileName, out string section)
        {
            section = null;
            PainterFlags none = PainterFlags.None;
            if (parser.Contains(fileName))
            {
                none = (PainterFlags) ReadEnum(parser, typeof(PainterFlags));
                if ((none & PainterFlags.InternalRectObj) != PainterFlags.None)
                {
                    parser.Name();
                }
                parser.Reset();
            }
            return none;
        }
    }
}
