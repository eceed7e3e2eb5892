using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// Line styling aggregation type.
    /// </summary>
    public struct LineInfo
    {
        /// <summary>
        /// Line width in pixels.
        /// </summary>
        public short width;
        /// <summary>
        /// Color of the line.
        /// </summary>
        public Color color;
        /// <summary>
        /// Dash style of the line
        /// </summary>
        public DashStyle dashStyle;
        /// <summary>
        /// The line start cap.
        /// </summary>
        public LineCap startCap;
        /// <summary>
        /// The line end cap.
        /// </summary>
        public LineCap endCap;

        /// <summary>
        /// Create a pen that matches these line properties.
        /// </summary>
        /// <returns>Pen ready for use.</returns>
        public Pen CreatePen()
        {
            // The caller owns the returned pen and must dispose it, because each call allocates a
            // new GDI+ pen.
            Pen pen = new Pen(color, (float)width);
            // A custom dash style is left to the pen's default solid style, so two lines that
            // differ only in a custom dash compare unequal yet draw identically.
            if (dashStyle != DashStyle.Custom)
                // assignment of custom dash style would force an exception
                pen.DashStyle = dashStyle;
            // Caps are applied regardless of dash style; the pen takes the width as a float, so a
            // width of 0 gives a hairline pen.
            pen.StartCap = startCap;
            pen.EndCap = endCap;
            return pen;
        }

        #region Object & Type implementation
        /// <summary>
        /// Determine whether the specified <see cref="Object"/> 
        /// is equal to the current <see cref="Object"/>.
        /// </summary>
        /// <param name="obj">
        /// The <see cref="Object"/> to compare with the current <see cref="Object"/>.
        /// </param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="Object"/> is equal to 
        /// the current <see cref="Object"/>; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(Object obj)
        {
            // A null or a boxed value of another type is never equal; the unboxed copy is compared
            // field by field.
            if (obj == null || GetType() != obj.GetType()) return false;
            LineInfo l = (LineInfo)obj;
            return Equals(ref l);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Only width and color feed the hash, which stays consistent with Equals because equal
            // lines always share both; lines differing only in dash or caps collide. Example:
            // width 2 plus a color hash of 10 gives 12.
            return width + color.GetHashCode();
        }

        /// <summary>
        /// Determines if two <see cref="LineInfo"/> objects are equal.
        /// </summary>
        /// <param name="a"><see cref="LineInfo"/> object.</param>
        /// <param name="b"><see cref="LineInfo"/> object.</param>
        /// <returns>True, if both are equal; false if otherwise.</returns>
        public static bool operator==(LineInfo a, LineInfo b) 
        { 
            // Passing b by ref avoids a second struct copy; the comparison leaves b unchanged.
            return a.Equals(ref b); 
        }

        /// <summary>
        /// Determines if two <see cref="LineInfo"/> objects are NOT equal.
        /// </summary>
        /// <param name="a"><see cref="LineInfo"/> object.</param>
        /// <param name="b"><see cref="LineInfo"/> object.</param>
        /// <returns>True, if both are NOT equal; false if otherwise.</returns>
        public static bool operator!=(LineInfo a, LineInfo b) 
        { 
            return !a.Equals(ref b); 
        }

        /// <summary>
        /// Determines if this <see cref="LineInfo"/> object is equal to another.
        /// </summary>
        /// <param name="line">
        /// A reference to a <see cref="LineInfo"/> object which serves as a comparison
        /// candidate.
        /// </param>
        /// <returns>True, if both are equal; false if otherwise.</returns>
        public bool Equals(ref LineInfo line)
        {
            // Color equality also compares the named-color state, so a named color and the same
            // ARGB value from FromArgb are not equal.
            return 
                width == line.width && 
                color == line.color &&
                dashStyle == line.dashStyle &&
                startCap == line.startCap &&
                endCap == line.endCap;
        }
        #endregion
    }
}
