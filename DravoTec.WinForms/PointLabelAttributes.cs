/*
 * Exposes a chart's point-label settings as a property-grid object that keeps no values of its
 * own: every getter and setter forwards to the parent PointAttributes by AttributeCode. Getters
 * call GetAttribute with true and cast the result. Setters store the value, then raise repaint
 * flags: SizeChanged plus Invalidate for settings that can change label size or position, and
 * Invalidate alone for colors. The ShouldSerialize and Reset methods follow the designer's naming
 * pattern. A GlobalAttributes parent is compared against fixed defaults or its FallBackAttributes
 * fields, while any other parent is checked for a value stored on it.
 */
using System.Drawing;

using System.ComponentModel;

using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Defines the Point Labels attributes shared by all Series in a <see cref="Chart"/>.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class PointLabelAttributes {
        /// <summary>
        /// Holds all storage and the link to the chart; every member of this class reaches its data
        /// through this reference.
        /// </summary>
        PointAttributes parent;
        /// <summary>
        /// Internal, so instances are created only inside the library, bound to the PointAttributes
        /// that owns them.
        /// </summary>
        internal PointLabelAttributes(PointAttributes parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Getters pass true here, while the ShouldSerialize checks pass false and treat a non-null
        /// result as a value stored on this parent.
        /// </summary>
        private object GetAttribute(AttributeCode code, bool noReversion) {
            return this.parent.GetAttribute(code, noReversion);
        }
        private void SetAttribute(AttributeCode code, object value) {
            this.parent.SetAttribute(code, value);
        }
        private void RemoveAttribute(AttributeCode code) {
            this.parent.RemoveAttribute(code);
        }

        /// <summary>
        /// Forwarded so the owning control learns which kind of repaint a change needs.
        /// </summary>
        private void InvalidateFlags(RepaintFlags repaintFlags) {
            this.parent.InvalidateFlags(repaintFlags);
        }

        /// <summary>
        /// Returns the string representation of this PointLabelAttributes object.
        /// </summary>
        public override string ToString() {
            // Fixed text, shown by the ExpandableObjectConverter as the collapsed value in a
            // property grid.
            return "Point Labels";
        }

        /// <summary>
        /// Visibility of the point labels
        /// </summary>
        [NotifyParentProperty(true)]
        public bool Visible {
            // Unboxes directly, so the parent must return a boxed bool here and never null.
            get { return (bool)GetAttribute(AttributeCode.PointLabels_Visible, true); }
            set {
                SetAttribute(AttributeCode.PointLabels_Visible, value);
                // Ambient is null while the attributes are not attached to a chart, so the
                // organizer is only touched when there is one. A stored arrangement is cleared so
                // labels are laid out again with the new visibility.
                if (parent.Ambient != null && ((Chart)parent.Ambient).AllSeries.PointLabelOrganizer.Enabled) {
                    ((Chart)parent.Ambient).AllSeries.PointLabelOrganizer.ClearArrangement();
                }
                // Showing or hiding labels changes the space they take, so a size change is
                // flagged as well as a repaint.
                InvalidateFlags(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
            }
        }

        /// <summary>
        /// Gets/Sets the alignment of the titles with respect to the point they refer to.
        /// </summary>
        [NotifyParentProperty(true)]
        public StringAlignment Alignment {
            get { return (StringAlignment)GetAttribute(AttributeCode.PointLabels_Alignment, true); }
            // Alignment moves the label relative to its point, which changes layout, not just
            // pixels.
            set { SetAttribute(AttributeCode.PointLabels_Alignment, value); InvalidateFlags(RepaintFlags.SizeChanged | RepaintFlags.Invalidate); }
        }

        /// <summary>
        /// Gets/Sets the alignment of the titles with respect to the horizontal axis.
        /// </summary>
        [NotifyParentProperty(true)]
        public StringAlignment LineAlignment {
            get { return (StringAlignment)GetAttribute(AttributeCode.PointLabels_LineAlignment, true); }
            set { SetAttribute(AttributeCode.PointLabels_LineAlignment, value);  InvalidateFlags(RepaintFlags.SizeChanged | RepaintFlags.Invalidate); }
        }

        /// <summary>
        /// The angle in degrees to which the text rotates with respect to its bottom-left corner.
        /// </summary>
        [NotifyParentProperty(true)]
        public short Angle {
            get { return (short)GetAttribute(AttributeCode.PointLabels_Angle, true); }
            // Rotation changes the label's bounding box, hence SizeChanged.
            set { SetAttribute(AttributeCode.PointLabels_Angle, value);  InvalidateFlags(RepaintFlags.SizeChanged | RepaintFlags.Invalidate); }
        }

        /// <summary>
        /// The text color of the point labels.
        /// </summary>
        [NotifyParentProperty(true)]
        public Color TextColor {
            get { return (Color)GetAttribute(AttributeCode.PointLabels_TextColor, true); }
            set {
                SetAttribute(AttributeCode.PointLabels_TextColor, value);
                // A color change leaves size and position alone, so only a repaint is requested.
                InvalidateFlags(RepaintFlags.Invalidate);
            }
        }

        /// <summary>
        /// The background color of the point labels.
        /// </summary>
        [NotifyParentProperty(true)]
        public Color BackColor {
            get { return (Color)GetAttribute(AttributeCode.PointLabels_BackColor, true); }
            set { SetAttribute(AttributeCode.PointLabels_BackColor, value); InvalidateFlags(RepaintFlags.Invalidate); }
        }

        /// <summary>
        /// The color with which the border of the point labels is painted.
        /// </summary>
        [NotifyParentProperty(true)]
        public Color BorderColor {
            get { return (Color)GetAttribute(AttributeCode.PointLabels_BorderColor, true); }
            set {
                SetAttribute(AttributeCode.PointLabels_BorderColor, value);
                InvalidateFlags(RepaintFlags.Invalidate);
            }
        }

        /// <summary>
        /// The border width of the point labels.
        /// </summary>
        [NotifyParentProperty(true)]
        public short BorderWidth {
            get { return (short)GetAttribute(AttributeCode.PointLabels_BorderWidth, true); }
            set {
                SetAttribute(AttributeCode.PointLabels_BorderWidth, value);
                // A wider or narrower border changes the label's outer size.
                InvalidateFlags(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
            }
        }

        /// <summary>
        /// The font in which the point label are displayed.
        /// </summary>
        [NotifyParentProperty(true)]
        public Font Font {
            get {
                Font f = (Font)GetAttribute(AttributeCode.PointLabels_Font, true);
                // When no font is stored, the ambient display font of the owner is returned
                // instead.
                return (f == null) ? ((IDisplayAmbient)parent.Ambient).AmbientFont : f;
            }
            set {
                // Reads with false to get the font held by this parent itself, and passes it to
                // ColorTools.ReleaseFont before the new font replaces it.
                ColorTools.ReleaseFont(GetAttribute(AttributeCode.PointLabels_Font, false));
                SetAttribute(AttributeCode.PointLabels_Font, value);
                InvalidateFlags(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
            }
        }

        /// <summary>
        /// Gets/Sets the pixel offset from the position associated to the point labels
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Point Offset {
            get { return (Point)GetAttribute(AttributeCode.PointLabels_Offset, true); }
            set {
                SetAttribute(AttributeCode.PointLabels_Offset, value);
                InvalidateFlags(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
            }
        }

        /// <summary>
        /// The format of the displayed point labels
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Format {
            get { return (string)GetAttribute(AttributeCode.PointLabels_Format, true); }
            set {
                SetAttribute(AttributeCode.PointLabels_Format, value);
                InvalidateFlags(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
            }
        }
        /// <summary>
        /// Interperate point labels as rich text
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RichText {
            get { return (bool)GetAttribute(AttributeCode.PointLabels_RichText, true); }
            set {
                SetAttribute(AttributeCode.PointLabels_RichText, value);
                InvalidateFlags(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
            }
        }

        internal bool ShouldSerializeVisible() {
            // For the global attributes, Visible is written only when it is true. For any other
            // parent it is written only when a value is stored there; for example, nothing set
            // locally gives null, so false is returned.
            return (this.parent is GlobalAttributes) ? (Visible!=false) : (GetAttribute(AttributeCode.PointLabels_Visible, false)!=null);
        }
        internal bool ShouldSerializeTextColor() {
            // Color.Empty in the fallback entry means no global text color was chosen, so nothing
            // is serialized.
            return (this.parent is GlobalAttributes) ? !this.parent.FallBackAttributes.pointLabels.textColor.IsEmpty : (GetAttribute(AttributeCode.PointLabels_TextColor, false)!=null);
        }
        internal bool ShouldSerializeBackColor() {
            return (this.parent is GlobalAttributes) ? !this.parent.FallBackAttributes.pointLabels.backColor.IsEmpty : (GetAttribute(AttributeCode.PointLabels_BackColor, false)!=null);
        }
        internal bool ShouldSerializeBorderColor() {
            return (this.parent is GlobalAttributes) ? !this.parent.FallBackAttributes.pointLabels.borderColor.IsEmpty : (GetAttribute(AttributeCode.PointLabels_BorderColor, false)!=null);
        }
        internal bool ShouldSerializeBorderWidth() {
            // One is the width treated as the global default; for example, a global width of 2 is
            // serialized and 1 is not.
            return (this.parent is GlobalAttributes) ? (BorderWidth!=1) : (GetAttribute(AttributeCode.PointLabels_BorderWidth, false)!=null);
        }
        internal bool ShouldSerializeFont() {
            // A null fallback font means the ambient font is in use, which needs no serialization.
            return (this.parent is GlobalAttributes) ? (this.parent.FallBackAttributes.pointLabels.font!=null) : (GetAttribute(AttributeCode.PointLabels_Font, false)!=null);
        }
        internal bool ShouldSerializeAlignment() {
            // Center is the alignment treated as the global default.
            return (this.parent is GlobalAttributes) ? (Alignment!=StringAlignment.Center) : (GetAttribute(AttributeCode.PointLabels_Alignment, false)!=null);
        }
        internal bool ShouldSerializeLineAlignment() {
            // Far is the line alignment treated as the global default.
            return (this.parent is GlobalAttributes) ? (LineAlignment!=StringAlignment.Far) : (GetAttribute(AttributeCode.PointLabels_LineAlignment, false)!=null);
        }
        internal bool ShouldSerializeAngle() {
            // An angle of 0 (no rotation) is the global default.
            return (this.parent is GlobalAttributes) ? (Angle!=0) : (GetAttribute(AttributeCode.PointLabels_Angle, false)!=null);
        }
        internal bool ShouldSerializeOffset() {
            // Point.IsEmpty is true only for (0,0), so any nonzero offset in either direction is
            // serialized.
            return (this.parent is GlobalAttributes) ? (!Offset.IsEmpty) : (GetAttribute(AttributeCode.PointLabels_Offset, false)!=null);
        }

        /// <summary>
        /// Removing the attribute lets the getter return the inherited or default value again.
        /// </summary>
        internal void ResetTextColor() {
            RemoveAttribute(AttributeCode.PointLabels_TextColor);
        }
        internal void ResetBackColor() {
            RemoveAttribute(AttributeCode.PointLabels_BackColor);
        }
        internal void ResetBorderColor() {
            RemoveAttribute(AttributeCode.PointLabels_BorderColor);
        }
        /// <summary>
        /// The stored font is removed without being passed to ColorTools.ReleaseFont, unlike in the
        /// Font setter; afterwards the getter falls back to the ambient font.
        /// </summary>
        internal void ResetFont() {
            RemoveAttribute(AttributeCode.PointLabels_Font);
        }
    }
}
