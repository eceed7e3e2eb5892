/*
 * Draws strings through IGraphicsEx with one StringFormat, one brush and an optional rotation
 * angle, and also lays out a small tag markup (b, u, s, i, font with color and face, and br) as
 * separately styled pieces. On the markup path, CachedDrawText builds or reuses a TextLayout. The
 * drawing method then places the whole block by the format's alignment and draws each fragment
 * left to right, starting a new row at each line break. After drawing, it releases the layout's
 * fonts and drops the cache. Several overloads temporarily change the brush or the line alignment
 * on the shared StringFormat, then restore it after the inner call. GetTextBounds measures the
 * text the same way and, when the text is rotated, returns the rotated corner points.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;
using System.Xml;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms.Internal {
   /// <summary>
   /// Holds one StringFormat and one brush that every draw call shares, so the overloads that
   /// change them must put the old values back afterwards.
   /// </summary>
   public class DrawText : IDisposable {
      private StringFormat _StringFormat;
      private SolidBrush _Brush;
      private float _Angle;
      private bool _rotateCenter;
      private bool _RichText;
      /// <summary>
      /// Cached markup layout; the markup DrawString methods reset it to null after drawing, and
      /// GetTextBounds leaves it in place.
      /// </summary>
      private TextLayout _DrawText;

      /// <summary>
      /// Takes the angle, rotation mode and markup flag from reference and clones its StringFormat
      /// so both instances can change their format independently; only the brush color differs, and
      /// the layout cache is not copied.
      /// </summary>
      public DrawText(DrawText reference, Color clr) {
         this._Angle = reference._Angle;
         this._rotateCenter = reference._rotateCenter;
         this._StringFormat = (StringFormat)reference._StringFormat.Clone();
         this._Brush = new SolidBrush(clr);
         this._RichText = reference._RichText;
      }

      public DrawText(Color color, StringAlignment alignment, StringAlignment lineAlignment, DrawTextStyles styles, int angle) {
         // The angle argument is in tenths of a degree and its sign is flipped, so 450 becomes -45
         // degrees.
         this._Angle = (float)(-angle / 10.0);
         this._RichText = ((styles & DrawTextStyles.RichText) != 0);
         // With the RightAlignBug style, far-aligned text that is not rotated uses a typographic
         // format with the listed flags cleared; every other case starts from a default format.
         if (alignment == StringAlignment.Far && (styles & DrawTextStyles.RightAlignBug) != 0 && this._Angle == 0) {
            this._StringFormat = new StringFormat(StringFormat.GenericTypographic);
            this._StringFormat.FormatFlags &= ~(StringFormatFlags.FitBlackBox | StringFormatFlags.LineLimit | StringFormatFlags.NoClip);
         } else {
            this._StringFormat = new StringFormat();
         }
         this._StringFormat.Alignment = alignment;
         this._StringFormat.Trimming = StringTrimming.None;
         if ((styles & DrawTextStyles.NoClipping) != 0) {
            this._StringFormat.FormatFlags |= StringFormatFlags.NoClip;
         }
         // Wrapping is allowed only when WordBreak is set and SingleLine is not, so passing
         // neither of them also gives NoWrap.
         if ((styles & DrawTextStyles.SingleLine) != 0 || (styles & DrawTextStyles.WordBreak) == 0) {
            this._StringFormat.FormatFlags |= StringFormatFlags.NoWrap;
         }
         this._StringFormat.LineAlignment = lineAlignment;
         this._Brush = new SolidBrush(color);
      }

      /// <summary>
      /// Defaults to single-line text with no rotation.
      /// </summary>
      public DrawText(Color color, StringAlignment alignment, StringAlignment lineAlignment) : this(color, alignment, lineAlignment, DrawTextStyles.SingleLine) {
      }

      public DrawText(Color color, StringAlignment alignment, StringAlignment lineAlignment, DrawTextStyles styles) : this(color, alignment, lineAlignment, styles, 0) {
      }

      public DrawText(Color color, StringAlignment alignment, StringAlignment lineAlignment, DrawTextStyles style, int angle, bool rotateCenter) : this(color, alignment, lineAlignment, style, angle) {
         this._rotateCenter = rotateCenter;
      }

      /// <summary>
      /// Besides the format and brush, this frees any fonts still held by a cached layout.
      /// </summary>
      public void Dispose() {
         if (this._StringFormat != null) {
            this._StringFormat.Dispose();
         }
         if (this._Brush != null) {
            this._Brush.Dispose();
         }
         if (this._DrawText != null) {
            this._DrawText.ReleaseFragments();
         }
      }
      /// <summary>
      /// An empty clrText keeps the current brush. Any other color swaps in a temporary brush for
      /// this one call, then disposes it and puts the original back.
      /// </summary>
      public void DrawString(IGraphicsEx gx, Font font, string s, ref System.Drawing.Rectangle r, Color clrText) {
         SolidBrush old = null;
         if (!clrText.IsEmpty) {
            old = this._Brush;
            this._Brush = new SolidBrush(clrText);
         }
         DrawString(gx, font, s, ref r);
         if (old != null) {
            this._Brush.Dispose();
            this._Brush = old;
         }
      }

      /// <summary>
      /// Overrides the vertical alignment for this call only and restores it afterwards, even
      /// though the inner call changes nothing else on the format.
      /// </summary>
      public void DrawString(IGraphicsEx gx, Font font, string s, ref System.Drawing.Rectangle r, StringAlignment newlineAlignment) {
         StringAlignment old = this._StringFormat.LineAlignment;
         this._StringFormat.LineAlignment = newlineAlignment;
         DrawString(gx, font, s, ref r);
         this._StringFormat.LineAlignment = old;
      }

      public void DrawString(IGraphicsEx gx, Font font, string s, Point p, StringAlignment newlineAlignment) {
         StringAlignment old = this._StringFormat.LineAlignment;
         this._StringFormat.LineAlignment = newlineAlignment;
         DrawString(gx, font, s, p);
         this._StringFormat.LineAlignment = old;
      }

      public void DrawString(IGraphicsEx gx, Font font, string text, Point pt) {
         // Empty text goes through the plain path, because an empty layout has no fragments worth
         // positioning.
         if (this._RichText && text.Length > 0) {
            CachedDrawText(text, font, gx);
            Rectangle bounds;
            // Places the measured size of the whole block around pt according to both alignments,
            // giving the top-left origin for the first fragment.
            MeasureBoundsGraphics.GetTextBoundingRectangle(pt, this._DrawText.GetSize(), this._StringFormat.Alignment, this._StringFormat.LineAlignment, out bounds);
            // Each fragment is positioned by its own rectangle from the computed bounds, so
            // vertical alignment must not be applied again per fragment. The setting is restored
            // after the fragments are drawn.
            StringAlignment lineAlignment = _StringFormat.LineAlignment;
            _StringFormat.LineAlignment = StringAlignment.Near;
            int x0 = bounds.X;
            // A line-break fragment returns X to the block's left edge and moves down by the
            // height of the line just finished; a text fragment is drawn in a rectangle exactly
            // its measured width and advances X by that width. Every fragment is rotated about pt.
            foreach (TextLayout.TextFragment fr in this._DrawText) {
               if (fr.newLine) {
                  bounds.X = x0;
                  bounds.Y += fr.height;
               } else {
                  bounds.Width = fr.width;                  
                  gx.DrawStringAngle(fr.text, fr.font, fr.brush, bounds, _StringFormat, this._Angle, pt);
                  bounds.X += fr.width;
               }
            }
            _StringFormat.LineAlignment = lineAlignment;
            // Releasing here frees the fonts created for this text and empties the cache, so the
            // next call parses the markup again.
            this._DrawText.ReleaseFragments();
            this._DrawText = null;
         } else
            DrawStringNoRich(gx, font, _Brush, text, pt);
      }

      void DrawStringNoRich(IGraphicsEx gx, Font font, Brush brush, string s, Point pt) {
         // With no rotation the text is anchored at pt directly; otherwise the rotation is applied
         // around the anchor point.
         if (this._Angle != 0) {
            gx.DrawStringAngle(s, font, brush, pt, this._StringFormat, this._Angle);
         } else
            gx.DrawString(s, font, brush, pt.X, pt.Y, this._StringFormat);
      }

      /// <summary>
      /// Draws a string using specified rectangle. No rotation is using it, rotation is inside the rectangle.
      /// </summary>
      public void DrawString(IGraphicsEx gx, Font font, string text, ref Rectangle r) {
         // Empty text skips layout, as in the point overload.
         if (this._RichText && text.Length > 0) {
            CachedDrawText(text, font, gx);
            // The rectangle keeps r's top and height; only its left edge and width are set so the
            // laid-out block lines up inside r.
            Rectangle width = r;
            Size sz = _DrawText.GetSize();
            width.Width = sz.Width;
            StringAlignment alignment = this._StringFormat.Alignment;
            // Centering halves the free space. For example, r.X 10 and width 100 (Right 110) with
            // a block 40 wide gives (10 + 110 - 40) / 2 = 40, so the block spans 40 to 80. Far
            // alignment gives 110 - 40 = 70.
            if (alignment == StringAlignment.Center) {
               width.X = (r.X + r.Right - width.Width) / 2;
            } else if (alignment == StringAlignment.Far) {
               width.X = r.Right - width.Width;
            }
            // Horizontal alignment is already applied to the whole laid-out block above, so each
            // fragment is drawn left-aligned at its own offset; it is restored after the fragments
            // are drawn.
            this._StringFormat.Alignment = StringAlignment.Near;
            Point c =  Point.Empty;
            // When rotating about the center, every fragment turns around the middle of r instead
            // of around its own rectangle, so the block rotates as one piece.
            if (this._Angle != 0 && this._rotateCenter) {
               c = new Point((r.X + r.Right) / 2, (r.Y + r.Bottom) / 2);
            }
            int x0 = width.X;
            foreach (TextLayout.TextFragment fr in this._DrawText) {
               if (fr.newLine) {
                  width.X = x0;
                  width.Y += fr.height;
               } else {
                  width.Width = fr.width;
                  // Without a center point, each fragment goes through the private overload, which
                  // rotates it only when an angle is set.
                  if (!c.IsEmpty) {
                     gx.DrawStringAngle(fr.text, fr.font, fr.brush, width, _StringFormat, this._Angle, c);
                  } else
                     DrawString(gx, fr.font, fr.brush, fr.text, width);
                  width.X += fr.width;
               }
            }
            // Restores the caller's horizontal alignment before freeing the layout.
            this._StringFormat.Alignment = alignment;
            this._DrawText.ReleaseFragments();
            this._DrawText = null;
         } else {
            DrawString(gx, font, _Brush, text, r);
         }
      }


      /// <summary>
      /// Picks one of three drawing modes: rotation about the rectangle's center, rotation without
      /// a given center, or plain unrotated drawing.
      /// </summary>
      private void DrawString(IGraphicsEx gx, Font font, Brush brush, string s, Rectangle r) {
         if (this._Angle != 0 && this._rotateCenter) {
            Point pt = new Point((r.X + r.Right) / 2, (r.Y + r.Bottom) / 2);
            gx.DrawStringAngle(s, font, brush, r, _StringFormat, this._Angle, pt);
         } else if (this._Angle != 0)
            gx.DrawStringAngle(s, font, brush, r, _StringFormat, this._Angle);
         else
            gx.DrawString(s, font, brush, r, this._StringFormat); 
      }
      

      /// <summary>
      /// The cache is keyed only on the text string. A layout is rebuilt when the text differs,
      /// after the previous layout's fonts are freed, and it takes its base color from the current
      /// brush.
      /// </summary>
      private void CachedDrawText(string text, Font font, IGraphicsEx gx) {
         if (this._DrawText == null || this._DrawText.GetText() != text) {
            if (this._DrawText != null)
               this._DrawText.ReleaseFragments();
            this._DrawText = new TextLayout(text, this._Brush, font, gx);
         }
      }

      /// <summary>
      /// Always sets boundingRectangle, from the markup layout size or from a plain measurement. It
      /// returns the four rotated corners (clockwise from top-left) only when an angle is set, and
      /// null otherwise.
      /// </summary>
      public Point[] GetTextBounds(IGraphicsEx gx, Font font, string text, Point pt, out Rectangle boundingRectangle) {
         Size stringSize;
         if (this._RichText) {
            CachedDrawText(text, font, gx);
            stringSize = this._DrawText.GetSize();
         } else {
            stringSize = gx.MeasureString(text, font, 0, false).ToSize();               
         }
         MeasureBoundsGraphics.GetTextBoundingRectangle(pt, stringSize, this._StringFormat.Alignment, this._StringFormat.LineAlignment, out boundingRectangle);

         if (this._Angle != 0) {
            Point[] r = new Point[4];
            r[0] = new Point(boundingRectangle.Left, boundingRectangle.Top);
            r[1] = new Point(boundingRectangle.Right, boundingRectangle.Top);
            r[2] = new Point(boundingRectangle.Right, boundingRectangle.Bottom);
            r[3] = new Point(boundingRectangle.Left, boundingRectangle.Bottom);
            Point[] pts = r;
            // Because each call prepends, points are first shifted so pt is the origin, then
            // rotated, then shifted back, which turns the rectangle about pt.
            Matrix matrix = new Matrix();
            matrix.Translate(pt.X, pt.Y);
            matrix.Rotate(this._Angle);
            matrix.Translate(-pt.X, -pt.Y);
            matrix.TransformPoints(pts);
            matrix.Dispose();
            return pts;
         }
         return null;
      }
      
      
      /// <summary>
      /// The setter keeps the existing brush when the color is unchanged and otherwise disposes it
      /// before replacing it.
      /// </summary>
      public Color Color {
         get {
            return this._Brush.Color;
         }
         set {
            if (this._Brush != null) {
               if (this.Color == value)
                  return;
               this._Brush.Dispose();
            }
            this._Brush = new SolidBrush(value);
         }
      }

      public StringAlignment Alignment {
         get {
            return this._StringFormat.Alignment;
         }
      }

      public StringAlignment LineAlignment {
         get {
            return this._StringFormat.LineAlignment;
         }
      }

      public StringFormatFlags FormatFlags {
         get {
            return this._StringFormat.FormatFlags;
         }
      }

      public float Angle {
         get {
            return this._Angle;
         }
      }

      /// <summary>
      /// Removes everything from each '&lt;' to the next '&gt;', keeping the text between tags. If
      /// a '&lt;' has no closing '&gt;', that '&lt;' and everything after it are dropped, so
      /// "a&lt;b&gt;c&lt;d" becomes "ac".
      /// </summary>
      static public string RichTextToPlainText(string text) {
         int length = text.Length;
         StringBuilder sb = new StringBuilder(length);
         int i = 0;
         while (i < length) {
            char c = text[i];
            if (c == '<') {
               int end = text.IndexOf('>', i + 1);
               if (end < 0)
                  break;
               i = end + 1; 
               continue;
            }
            sb.Append(c);
            i++;
         }
         return sb.ToString();
      }

      /// <summary>
      /// Changes trimming on the shared format, so it affects every later draw call made by this
      /// instance.
      /// </summary>
      public StringTrimming Trimming {
         get {
            return this._StringFormat.Trimming;
         }
         set {
            this._StringFormat.Trimming = value;
         }
      }

      /// <summary>
      /// This class contains a list of TextFragments parsed from HTML-like text
      /// </summary>
      internal class TextLayout: IEnumerable {

         /// <summary>
         /// One run of text drawn in a single font and brush, or a line-break marker when newLine
         /// is set; for a line break, height holds the height of the line it ends.
         /// </summary>
         public class TextFragment {
            public string text;
            public Brush brush;
            public Font font;
            public int width;
            public int height;
            public bool newLine;
         }

         /// <summary>
         /// Enumeration reads this list directly, so the layout must be enumerated before
         /// ReleaseFragments sets it to null.
         /// </summary>
         List<TextFragment> _Items;
         Size _Size;
         string _Text;
         Font _Font;

         public TextLayout(string text, Brush brush, Font font, IGraphicsEx gx) {
            // The markup is wrapped in a root element so the XML reader accepts mixed text and
            // several top-level tags.
            XmlTextReader xtr = new XmlTextReader(new System.IO.StringReader("<a>" + text + "</a>"));
            // The stack holds both fonts and brushes: style tags push only a font, while a font
            // tag pushes its brush and then its font. The pops in the matching end tags must
            // mirror that order.
            Stack brushstack = new Stack();
            _Font = font;
            _Text = text;
            _Items = new List<TextFragment>();
            _Size = new Size(0, 0);
            int maxWidth = 0;
            int width = 0;
            int height = 0;
            int maxHeight = 0;
            CultureInfo invariantCulture = CultureInfo.InvariantCulture;
            try {
               while (xtr.Read()) {
                  bool newLine;
                  xtr.MoveToContent();
                  string name = xtr.Name.ToLower(invariantCulture);
                  newLine = false;
                  // Reads tags until a text node, whose name is empty, or a self-closing br. Each
                  // start tag changes the current font or brush and each end tag restores it;
                  // unknown tags are passed over without any change.
                  while (name.Length > 0) {
                     newLine = xtr.IsEmptyElement && name == "br";
                     if (newLine)
                        break;
                     if (!xtr.IsEmptyElement)
                        switch (name) {
                           case "b":
                              // Styles add up when nested: b inside i gives a bold italic font,
                              // because PushFont ORs the new style into the current one.
                              DrawText.TextLayout.PushFont(xtr, brushstack, ref font, FontStyle.Bold);
                              break;
                           case "u":
                              DrawText.TextLayout.PushFont(xtr, brushstack, ref font, FontStyle.Underline);
                              break;
                           case "s":
                              DrawText.TextLayout.PushFont(xtr, brushstack, ref font, FontStyle.Strikeout);
                              break;
                           case "i":
                              DrawText.TextLayout.PushFont(xtr, brushstack, ref font, FontStyle.Italic);
                              break;
                           case "font":
                              if (xtr.IsStartElement()) {
                                 string attribute = xtr.GetAttribute("color");
                                 brushstack.Push(brush);
                                 brushstack.Push(font);
                                 // An unparsable color keeps the enclosing brush; a face attribute
                                 // keeps the current point size and style.
                                 if (attribute != null) {
                                    try {
                                       Color clr = SerializerBase.StringToColor(attribute);
                                       brush = new SolidBrush(clr);
                                    } catch (XmlException) {
                                    }
                                 }
                                 string faceName = xtr.GetAttribute("face");
                                 if (faceName != null)
                                    font = new Font(faceName, font.SizeInPoints, font.Style);
                              } else {
                                 font = (Font)brushstack.Pop();
                                 brush = (Brush)brushstack.Pop();
                              }
                              break;
                        }
                     xtr.Read();
                     xtr.MoveToContent();
                     name = xtr.Name.ToLower(invariantCulture);
                  }
                  // A text fragment is measured with the font in effect. Its width adds to the
                  // current line, and the line height becomes the tallest fragment seen on that
                  // line so far.
                  if (!newLine) {
                     DrawText.TextLayout.TextFragment item = new TextFragment();
                     _Items.Add(item);
                     item.text = xtr.Value;
                     item.font = font;
                     item.brush = brush;
                     Size size = gx.MeasureString(item.text, font, 0, true).ToSize();
                     item.width = size.Width;
                     item.height = size.Height;
                     width += item.width;
                     if (size.Height > height)
                        height = size.Height;
                  } else {
                     DrawText.TextLayout.TextFragment item = new TextFragment();
                     _Items.Add(item);
                     item.newLine = newLine;
                     // A line break records the finished line's height, keeps the widest line seen
                     // so far, and adds the line's height to the running total before starting a
                     // new line.
                     if (newLine) {
                        item.height = height;
                        maxWidth = Math.Max(width, maxWidth);
                        width = 0;
                        maxHeight += height;
                        height = 0;
                     }
                  }
               }
            } catch (XmlException) {
            }
            _Size.Width = Math.Max(width, maxWidth);
            _Size.Height = height + maxHeight;
            xtr.Close();
         }

         /// <summary>
         /// Disposes every fragment font that differs from the font the layout was built with,
         /// since the tag handlers created those. Clearing the list makes a second call do nothing.
         /// </summary>
         public void ReleaseFragments() {
            if (_Items != null) {
               foreach (TextFragment ihtmlliteral in _Items)
                  if (ihtmlliteral.font != _Font && ihtmlliteral.font != null) {
                     ihtmlliteral.font.Dispose();
                  }
               _Items = null;
            }
         }

         /// <summary>
         /// A start tag saves the current font and derives a styled copy; the matching end tag pops
         /// the saved font back.
         /// </summary>
         static void PushFont(XmlTextReader xtr, Stack brushstack, ref Font font, FontStyle style) {
            if (xtr.IsStartElement()) {
               brushstack.Push(font);
               font = new Font(font, font.Style | style);
               return;
            }
            font = (Font)brushstack.Pop();
         }

         public Size GetSize() {
            return _Size;
         }

         public string GetText() {
            return _Text;
         }

         IEnumerator IEnumerable.GetEnumerator() {
            return _Items.GetEnumerator();
         }

      }


   }
}
