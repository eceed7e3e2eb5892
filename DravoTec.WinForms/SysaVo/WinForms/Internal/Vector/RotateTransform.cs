/*
 * Appends a rotation by a fixed angle to a drawing matrix, pivoting around a point given as
 * fractions of a bounding rectangle so one transform fits shapes of any size. Values come from the
 * constructor or from name/text pairs passed to ParseValue.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
    internal class RotateTransform : Transform, IXamlObject
    {
        // Fields
        private PointF center;
        private float angle;


        #region Constructor
        public RotateTransform()
        {
            // Until an angle is parsed the rotation stays 0 and pivots on the rectangle's middle.
            this.center = new PointF(0.5f, 0.5f);
        }

        public RotateTransform(PointF center, float angle)
        {
            this.center = center;
            this.angle = angle;
        }
        #endregion

        // Methods
        #region Methods
        public override bool ParseValue(string name, string value)
        {
            switch (name)            
            {
            case "Angle":
                this.angle = VectorUtils.ParseFloat(value);
                return true;
            case "CenterX":
                this.center.X = VectorUtils.ParseFloat(value);
                return true;
            case "CenterY":
                this.center.Y = VectorUtils.ParseFloat(value);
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
             // The pivot fractions are this transform's center plus the caller's offset, scaled
             // into the rectangle: center 0.5 with offset 0 on a rect at (10,20) sized 100x40
             // gives pivot (60,40).
             matrix.RotateAt(this.angle, new PointF(rect.Left + ((this.center.X + center.X) * rect.Width), rect.Top + ((this.center.Y + center.Y) * rect.Height)), MatrixOrder.Append);
        }

        public override string GetDescription()
        {
            return "Rotate " + this.angle.ToString() + " Center" + this.center.ToString();
        }
        #endregion

  
    }
}
