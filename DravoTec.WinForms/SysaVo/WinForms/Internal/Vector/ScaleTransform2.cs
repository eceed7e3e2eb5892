/*
 * Appends a scaling step to a drawing matrix, optionally around a pivot placed as fractions of a
 * bounding rectangle. Properties come from text through ParseValue or from typed values through
 * SetValue, which passes unknown names to the base class. Apply brackets the scale between a
 * translation that moves the pivot to the origin and one that moves it back.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
    internal class ScaleTransform2 : Transform, IXamlObject
    {
        // Fields
        #region Fields

        private PointF center;
        private float scaleX;
        private float scaleY;
        /// <summary>
        /// When true, the scale factors are multiplied by the rectangle's width and height; no
        /// parsed or set name touches it, so only the four-argument constructor turns it on.
        /// </summary>
        private bool relativeScale;
        #endregion

        // Constructor
        #region Constructor
        public ScaleTransform2()
        {
            this.center = new PointF(0.5F, 0.5F);
            this.scaleX = 1F;
            this.scaleY = 1F;
        }

        public ScaleTransform2(PointF center, float scaleX, float scaleY, bool relativeScale)
        {
            this.center = center;
            this.scaleX = scaleX;
            this.scaleY = scaleY;
            this.relativeScale = relativeScale;
        }
        #endregion
        // Methods
        #region Methods
        public override bool ParseValue(string name, string value)
        {
            switch (name)            {
            case "ScaleX":                   
                this.scaleX = VectorUtils.ParseFloat(value);
                return true;
            case "ScaleY":
                this.scaleY = VectorUtils.ParseFloat(value);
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


        public override bool SetValue(string name, object value)
        {
            switch (name)            {
            
            case "ScaleX":
                // The unboxing cast needs a boxed float exactly; a boxed double or int throws
                // InvalidCastException.
                this.scaleX = (float)value;
                return true;
            
            case "ScaleY":
                this.scaleY = (float)value;
                return true;
            
            case "CenterX":
                center.X = (float)value;
                return true;
            
            case "CenterY":
                center.Y = (float)value;
                return true;            
            }
            return base.SetValue(name, value);
        }

        bool IXamlObject.SetValue(string name, object value)
        {
            return this.SetValue(name, value);
        }

        public float ScaleX
        {
            get
            {
                return this.scaleX;
            }
        }

        public float ScaleY
        {
            get
            {
                return this.scaleY;
            }
        }

        public override void Apply(Matrix matrix, RectangleF rect, PointF center)
        {
            // A NaN center X means no pivot, so the scale then acts around the matrix origin.
            bool hasCenter = !float.IsNaN(this.center.X);
            float originX = 0f;
            float originY = 0f;
            if (hasCenter)
            {
                // With center (0.5,0.5), offset (0,0) and a rect at (0,0) sized 200x100, the pivot
                // works out to (100,50).
                originX = rect.Left + this.center.X * rect.Width;
                originY = rect.Top + this.center.Y * rect.Height;
                originX += center.X * rect.Width;
                originY += center.Y * rect.Height;
                // Shifting the pivot to the origin before scaling and back afterwards keeps that
                // point fixed while everything else scales around it.
                matrix.Translate(-originX, -originY, MatrixOrder.Append);
            }
            if (this.relativeScale)
            {
                // For example, scaleX 0.5 on a rectangle 80 wide gives an actual factor of 40.
                matrix.Scale(this.scaleX * rect.Width, this.scaleY * rect.Height, MatrixOrder.Append);
            }
            else
            {
                matrix.Scale(this.scaleX, this.scaleY, MatrixOrder.Append);
            }
            if (hasCenter)
            {
                matrix.Translate(originX, originY, MatrixOrder.Append);
            }
        }

 
        public override string GetDescription()
        {
            return "Scale " + this.scaleX.ToString() + "," + this.scaleY.ToString() + " Center" + this.center.ToString();
        }
        #endregion
    }
}
