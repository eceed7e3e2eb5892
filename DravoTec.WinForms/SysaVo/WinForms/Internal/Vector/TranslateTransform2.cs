/*
 * Appends a shift to a drawing matrix, in absolute units or as fractions of a bounding rectangle's
 * size. ParseValue reads the flag under the name RelativeScale.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
    internal class TranslateTransform2 : Transform, IXamlObject
    {
        // Fields
        #region Fields
        private float x;
        private float y;
        private bool relative;

        #endregion

        // Constructor
        #region Constructor
        public TranslateTransform2()
        {
            // Parsed X and Y are fractions of the rectangle here unless RelativeScale is parsed as
            // false.
            this.relative = true;
        }

        public TranslateTransform2(float x, float y, bool relative)
        {
            this.x = x;
            this.y = y;
            this.relative = relative;
        }
        #endregion

        // Methods
        #region Methods
        public override bool ParseValue(string name, string value)
        {
            switch (name)             {
            case "X":
                this.x = VectorUtils.ParseFloat(value);
                return true;
            case "Y":
                this.y = VectorUtils.ParseFloat(value);
                return true;
            case "RelativeScale":
                // bool.Parse takes only true or false text, ignoring case, and throws on anything
                // else.
                this.relative = bool.Parse(value);
                return true;
            }
            return false;
        }

        bool IXamlObject.ParseValue(string name, string value)
        {
            return this.ParseValue(name, value);
        }

        public override void Apply(Matrix matrix, RectangleF rect, PointF center)
        {
            if (relative)
            {
                // For example, x 0.25 and y -0.5 on a 200x80 rectangle shift by (50,-40); the
                // rectangle's position and the center argument are ignored.
                matrix.Translate(this.x * rect.Width, this.y * rect.Height, MatrixOrder.Append);                
            }
            else
            {
            matrix.Translate(this.x, this.y, MatrixOrder.Append);
            }
        }

        public override string GetDescription()
        {
            return "Translate " + this.x.ToString() + "," + this.y.ToString();
        }
        #endregion
    }
}
