/*
 * Models part of a vector drawing tree and the value types used to lay it out. Viewport scales one
 * child shape to fill a destination rectangle, and ShapeList draws only the children whose tagged
 * value matches its selected value. Unit parses length strings, and SizeConstraint and
 * PointConstraint turn those Units into absolute sizes and points against a limits rectangle.
 * Transform subclasses write their operations into a GDI+ Matrix, and TransformGroup applies its
 * members in insertion order to the same matrix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
    #region Real Shapes

    #region Viewport
    /// <summary>
    /// Holds a single child and an optional view box size, then maps the child's coordinate space
    /// onto the destination rectangle when drawing.
    /// </summary>
    internal class Viewport : Shape
    {
        Shape child;
        SizeF viewBox;

        public Viewport()
            : base(Flags.None) { }

        /// <summary>
        /// Forwards to the child first so its gradients are handled along with this shape's own.
        /// </summary>
        internal override void TransposeLinearGradients()
        {
            if (child != null)
                child.TransposeLinearGradients();

            base.TransposeLinearGradients();
        }

        /// <summary>
        /// Keeps only the latest child; a second call replaces the first. The cast throws if the
        /// object is not a Shape.
        /// </summary>
        public override bool AddChild(object child)
        {
            this.child = (Shape)child;
            return true;
        }

        public override bool ParseValue(string key, string value)
        {
            switch (key)
            {
                case "VW":
                case "ViewWidth":
                    // "VW" and "ViewWidth" are aliases for the same view box field, as are "VH"
                    // and "ViewHeight" below.
                    viewBox.Width = VectorUtils.ParseFloat(value);
                    return true;

                case "VH":
                case "ViewHeight":
                    viewBox.Height = VectorUtils.ParseFloat(value);
                    return true;
            }

            return base.ParseValue(key, value);
        }

        public override void Draw(IGraphicsEx g, ref RectangleF bounds, ref RectangleF destinationRect, float opacity, ShapePaintInfo paintInfo)
        {
            RectangleF childBound;
            RectangleF childMargin;
            float scaleX, scaleY;

            if (child == null)
                return;

            // A zero view box width means none was given, so the child's own bounds within the
            // destination are used instead.
            if (viewBox.Width == 0)
                childBound = child.Bounds(ref destinationRect);
            else
                childBound = new RectangleF(0, 0, viewBox.Width, viewBox.Height);

            childMargin = child.m_margins;
            // Margins enlarge the area being scaled. For example, a 100-wide view box with left
            // margin 10 and right margin 0 becomes 110, so a 220-wide destination gives scaleX 2.
            childBound.Width += childMargin.X + childMargin.Width;
            childBound.Height += childMargin.Y + childMargin.Height;

            var matrix = g.Transform;

            scaleX = destinationRect.Width / childBound.Width;
            scaleY = destinationRect.Height / childBound.Height;

            // The margin offset is appended after the existing transform and multiplied by the
            // scale, so a left margin of 10 at scale 2 shifts by 20.
            if (childMargin.X != 0 || childMargin.Y != 0)
                g.TranslateTransform(childMargin.X * scaleX, childMargin.Y * scaleY, MatrixOrder.Append);

            // Both calls prepend, so child points are scaled first and then moved to the
            // destination's top-left before the existing transform applies.
            g.TranslateTransform(destinationRect.Left, destinationRect.Top, MatrixOrder.Prepend);
            g.ScaleTransform(scaleX, scaleY, MatrixOrder.Prepend);

            child.Draw(g, ref childBound, ref childBound, opacity, paintInfo);

            // Reassigns the transform read before the changes so later drawing on g is not
            // affected by this viewport's scale and offset.
            g.Transform = matrix;
        }
    }
    #endregion

    #region Unit
    /// <summary>
    /// A length value tagged with how it should be read: pixels, percentage, Auto or star.
    /// </summary>
    public struct Unit
    {
        float x;
        UnitType type;

        public Unit(float value, UnitType unitType) { x = value; type = unitType; }

        public float Value { get { return x; } set { x = value; } }
        public UnitType UnitType { get { return type; } set { type = value; } }

        /// <summary>
        /// "50%" gives Percentage 50, "Auto" gives Auto 1, "2*" gives Star 2, a bare "*" gives Star
        /// 1, and anything else is parsed as a Pixel number.
        /// </summary>
        public static Unit Parse(string value)
        {
            UnitType t = UnitType.Pixel;

            if (value.EndsWith("%"))
            {
                t = UnitType.Percentage;
                value = value.Substring(0, value.Length - 1);
            }
            else if (value == "Auto")
            {
                t = UnitType.Auto;
                value = "1";
            }
            else if (value.EndsWith("*"))
            {
                t = UnitType.Star;
                value = value.Substring(0, value.Length - 1);
                if (value.Length == 0)
                    value = "1";
            }

            return new Unit(VectorUtils.ParseFloat(value), t);
        }

        /// <summary>
        /// Auto prints without its value, and Star prints as the value followed by "*".
        /// </summary>
        public override string ToString()
        {
            string s;

            if (type == UnitType.Pixel)
                s = x.ToString() + "px";
            else if (type == UnitType.Percentage)
                s = x.ToString() + "%";
            else if (type == UnitType.Auto)
                return "Auto";
            else
                return x.ToString() + "*";

            return s;
        }
    }
    #endregion

    #region SizeConstraint
    internal struct SizeConstraint
    {
        public Unit Width, Height;
        public float MinWidth, MaxWidth, MinHeight, MaxHeight;

        /// <summary>
        /// Checks only the two values and ignores their unit types, so "0%" and "0px" both count as
        /// empty.
        /// </summary>
        public bool IsEmpty()
        {
            return Width.Value == 0 && Height.Value == 0;
        }

        /// <summary>
        /// A percentage is taken of the matching limits dimension, and every other unit type uses
        /// its raw value.
        /// </summary>
        public SizeF ResolveSize(RectangleF limits)
        {
            float w, h;

            switch (Width.UnitType)
            {
                case UnitType.Percentage:
                    w = Width.Value * limits.Width / 100;
                    break;

                default:
                    w = Width.Value;
                    break;
            }

            switch (Height.UnitType)
            {
                case UnitType.Percentage:
                    h = Height.Value * limits.Height / 100;
                    break;

                default:
                    h = Height.Value;
                    break;
            }

            // The maximum only clamps percentage sizes and only when it is nonzero. For example,
            // 50% of a 300 width gives 150, and a MaxWidth of 120 lowers it to 120.
            if (Width.UnitType == UnitType.Percentage && MaxWidth != 0)
                w = Math.Min(w, MaxWidth);

            if (Height.UnitType == UnitType.Percentage && MaxHeight != 0)
                h = Math.Min(h, MaxHeight);

            return new SizeF(w, h);
        }
    }
    #endregion

    #region PointConstraint
    internal struct PointConstraint
    {
        public Unit X, Y;

        /// <summary>
        /// Resolves the point inside the rectangle and then offsets it by the rectangle's origin.
        /// For example, X = 25% with limits X 10 and width 200 gives 50 + 10 = 60.
        /// </summary>
        public PointF ResolvePoint(RectangleF limits)
        {
            float x, y;

            switch (X.UnitType)
            {
                case UnitType.Percentage:
                    x = X.Value * limits.Width / 100;
                    break;

                default:
                    x = X.Value;
                    break;
            }

            switch (Y.UnitType)
            {
                case UnitType.Percentage:
                    y = Y.Value * limits.Height / 100;
                    break;

                default:
                    y = Y.Value;
                    break;
            }

            x += limits.X;
            y += limits.Y;

            return new PointF(x, y);
        }

        /// <summary>
        /// Same resolution as the rectangle overload but with no origin offset, so the result is
        /// relative to the size's top-left.
        /// </summary>
        public PointF ResolvePoint(SizeF limits)
        {
            float x, y;

            switch (X.UnitType)
            {
                case UnitType.Percentage:
                    x = X.Value * limits.Width / 100;
                    break;

                default:
                    x = X.Value;
                    break;
            }

            switch (Y.UnitType)
            {
                case UnitType.Percentage:
                    y = Y.Value * limits.Height / 100;
                    break;

                default:
                    y = Y.Value;
                    break;
            }

            return new PointF(x, y);
        }
    }
    #endregion

    public class StrokeAttributes
    {
        /// <summary>
        /// Starts at -1 rather than the float default of 0.
        /// </summary>
        public float MiterLimit = -1;
        public PenLineCap StartLineCap, EndLineCap;
        public PenLineJoin LineJoin;
    }

    #region ShapePaintInfo
    public class ShapePaintInfo
    {
        public DataTemplatePaintFlags PaintFlags;
    }
    #endregion

    #endregion
    #region ShapeList
    /// <summary>
    /// Draws a subset of its children chosen by the selected value.
    /// </summary>
    internal class ShapeList : ShapeGroup
    {
        private int selectedValue;

        public ShapeList()
        {
            // Begins at -1 until a "P" or "Property" value sets it.
            selectedValue = -1;
        }

        public override void DrawChildren(IGraphicsEx g, RectangleF relativeBounds, float opacity, bool isWithoutSwitch, ShapePaintInfo info)
        {
            bool noneDrawn;
            RectangleF b;

            // A child without a tagged value counts as matching only while no earlier child has
            // been drawn. For example, with selected 2 and children tagged 1, untagged, 2, the
            // first is skipped and the other two are drawn.
            noneDrawn = true;
            foreach (Shape shape in this.children)
            {
                int value;

                if (shape.m_parentData != null)
                    value = (int)shape.m_parentData;
                else if (noneDrawn)
                    value = this.selectedValue;
                else
                    continue;

                if (value == this.selectedValue)
                {
                    b = shape.Bounds(ref relativeBounds);
                    shape.Draw(g, ref b, ref b, opacity, info);
                    noneDrawn = false;
                }
            }
        }

        /// <summary>
        /// The value is converted to int, so strings and other numeric types are accepted if
        /// Convert.ToInt32 can handle them.
        /// </summary>
        public override bool SetValue(string key, object value)
        {
            switch (key)
            {
                case "P":
                case "Property":
                    this.selectedValue = Convert.ToInt32(value);
                    return true;

                default:
                    return base.SetValue(key, value);
            }
        }

        /// <summary>
        /// Only names with the "S." or "Switch." prefix are handled here; others go to the base.
        /// After the prefix, "Value" or "V" tags the child, and any other name returns false.
        /// </summary>
        public override bool HandleChildValue(object child, string name, object value)
        {
            if (name.StartsWith("S."))
                name = name.Substring(2);
            else if (name.StartsWith("Switch."))
                name = name.Substring(7);
            else
                return base.HandleChildValue(child, name, value);

            switch (name)
            {
                case "Value":
                case "V":
                    ((Shape)child).m_parentData = Convert.ToInt32(value);
                    return true;

                default:
                    return false;
            }
        }
    }
    #endregion

    #region Transform
    public abstract class Transform : XamlObject
    {
        public abstract void Apply(Matrix matrix, RectangleF bounds, PointF center);

        /// <summary>
        /// Returns null when no transform is given; otherwise it returns a fresh identity matrix
        /// with the operations applied.
        /// </summary>
        public static Matrix GetMatrix(Transform matrixOperations, RectangleF bounds, PointF center)
        {
            Matrix matrix = null;

            if (matrixOperations != null)
            {
                matrix = new Matrix();
                matrixOperations.Apply(matrix, bounds, center);
            }

            return matrix;
        }
    }
    #endregion
    #region TransformGroup
    internal class TransformGroup : Transform, IXamlObject
    {
        private List<Transform> transforms;

        public TransformGroup()
        {
            transforms = new List<Transform>();
        }

        /// <summary>
        /// Each member modifies the same matrix in list order, so reordering the list can change
        /// the combined result.
        /// </summary>
        public override void Apply(Matrix matrix, RectangleF bounds, PointF center)
        {
            foreach (Transform type in this.transforms)
                type.Apply(matrix, bounds, center);
        }

        public void AddTransform(Transform matrixOperation)
        {
            this.transforms.Add(matrixOperation);
        }

        #region IXamlObject Members

        /// <summary>
        /// The cast throws if the child is not a Transform.
        /// </summary>
        public override bool AddChild(object child)
        {
            this.AddTransform((Transform)child);
            return true;
        }

        /// <summary>
        /// Routes interface calls to the overridden AddChild so both paths add the child the same
        /// way.
        /// </summary>
        bool IXamlObject.AddChild(object child)
        {
            return AddChild(child);
        }

        #endregion
    }
    #endregion
}
