/*
 * Holds a label's text, size and horizontal and vertical alignments as values fixed by the
 * constructor, while color and font are read from the LabelAttributes object on every access. The
 * explicit ILabelStyle members forward to the public properties, in several cases under different
 * names.
 */
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed partial class LabelStyle : ILabelStyle
    {
        private readonly string _text;
        private readonly StringAlignment _alignmentHorz;
        private readonly StringAlignment _alignmentVert;
        private readonly SizeF _size;

        public LabelStyle(LabelAttributes attrs, string text, SizeF size,
            StringAlignment alignmentHorz, StringAlignment alignmentVert)
        {
            _attrs = attrs;
            _alignmentVert = alignmentVert;
            _alignmentHorz = alignmentHorz;
            _text = text;
            _size = size;
        }

        /// <summary>
        /// Returns the attributes' Color, not text, and reads it at call time rather than copying
        /// it at construction.
        /// </summary>
        public Color Text2
        {
            get { return _attrs.Color; }
        }

        Color ILabelStyle.TextColor
        {
            get { return Text2; }
        }

        public string Alignment
        {
            get { return _text; }
        }

        /// <summary>
        /// ILabelStyle.Text2 returns the label text through Alignment, which reads _text.
        /// </summary>
        string ILabelStyle.Text2
        {
            get { return Alignment; }
        }

        public SizeF Size
        {
            get { return _size; }
        }

        public StringAlignment HorizontalAlignment
        {
            get { return _alignmentHorz; }
        }

        StringAlignment ILabelStyle.AlignmentHorz
        {
            get { return HorizontalAlignment; }
        }

        public StringAlignment VerticalAlignment
        {
            get { return _alignmentVert; }
        }

        /// <summary>
        /// ILabelStyle.Alignment maps to the vertical alignment; the horizontal one goes through
        /// AlignmentHorz.
        /// </summary>
        StringAlignment ILabelStyle.Alignment
        {
            get { return VerticalAlignment; }
        }

        public GaugeFont Font
        {
            get { return _attrs.Font; }
        }

        GaugeFont ILabelStyle.Font
        {
            get { return Font; }
        }
    }
}
