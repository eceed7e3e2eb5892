/*
 * Represents an SVG linear gradient as a GDI+ brush. Process reads the x1, y1, x2 and y2
 * attributes and the gradient stops from an XML element, applies any transform and rounds the two
 * points, so it must run before a brush is built. CreateBrush then stretches that start-to-end
 * line across the shape's bounds with ComputeAdjustedStartAndEndPoints and builds a
 * mirrored-tiling LinearGradientBrush from the base class's color blend. The persistence and
 * dirty-tracking overrides call the base class and also handle the Start and End points through a
 * PropertyManager.
 */
namespace DravoTec.WinForms.Gauge.VectorialEngine
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.IO;
    using System.Xml;

    using SysaVo.WinForms.Internal;

    using PropertyManager = SysaVo.WinForms.Internal.PropertyManager;


    /// <summary>
    /// Defines a linear gradient brush based on SVG vectorial graphic.
    /// </summary>
    internal sealed class VectorialLinearBrush : VectorialBrush, SysaVo.WinForms.Internal.IPropertyManagerContainer
    {
        /// <summary>
        /// Set only by Process and Load; after Process it holds the transformed, rounded x1/y1
        /// point.
        /// </summary>
        private PointF m_start;
        private PointF m_end;

        /// <summary>
        /// Tracks set and dirty state for Start and End; the index array must match the
        /// PropertyIndex constants and the order of PropertyNames.
        /// </summary>
        private SysaVo.WinForms.Internal.PropertyManager Properties = new SysaVo.WinForms.Internal.PropertyManager(PropertyNames, new int[] {PropertyIndex.Start, PropertyIndex.End});


        public VectorialLinearBrush()
        {
        }


        /// <summary>
        /// Returns the start of the line defining the linear brush.
        /// </summary>
        public override PointF Start
        {
            get
            {
                return m_start;
            }
        }

        /// <summary>
        /// Returns the end of the line defining the linear brush.
        /// </summary>
        public override PointF End
        {
            get
            {
                return m_end;
            }
        }



        /// <summary>
        /// Computes the adjusted start and end points to fit in the geometry created with the specified path.
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="ptStart">The new point used as starting point.</param>
        /// <param name="ptEnd">The new point used as ending point.</param>
        /// <returns>False if neither the start nor the end point lies in the shape bounds, otherwise true.</returns>
        public override bool ComputeAdjustedStartAndEndPoints(PathShape shape, out PointF ptStart, out PointF ptEnd)
        {
            // The unadjusted points are the default result, returned unchanged when both lie
            // outside the bounds.
            ptStart = Start;
            ptEnd = End;

            // RectangleF.Contains excludes the right and bottom edges, so a point lying exactly on
            // either of them counts as outside.
            RectangleF bounds = shape.Options;
            bool containsStartPoint = bounds.Contains(Start);
            bool containsEndPoint = bounds.Contains(End);

            if (containsStartPoint == false && containsEndPoint == false)
                // Return the start and end points as default values
                return false;

            // Horizontal and vertical gradients are handled on their own because the
            // slope-intercept form used below cannot describe a vertical line, and a horizontal
            // one would need -1/0 for its perpendicular.
            if (Start.Y == End.Y)
            {
                PointF leftStart = new PointF(bounds.X, Start.Y);
                PointF rightStart = new PointF(bounds.X + bounds.Width, Start.Y);

                if (containsStartPoint)
                {
                    // Only a point inside the bounds is pushed to an edge, and the direction is
                    // kept: with Start (10,5), End (30,5) and bounds X=0, Width=100, Start becomes
                    // (0,5) and End becomes (100,5).
                    ptStart = (Start.X < End.X) ? leftStart : rightStart;
                }

                if (containsEndPoint)
                {
                    ptEnd = (Start.X < End.X) ? rightStart : leftStart;
                }
            }
            else if (Start.X == End.X)
            {
                PointF topStart = new PointF(Start.X, bounds.Y);
                PointF bottomStart = new PointF(Start.X, bounds.Y + bounds.Height);

                if (containsStartPoint)
                {
                    ptStart = (Start.Y < End.Y) ? topStart : bottomStart;
                }

                if (containsEndPoint)
                {
                    ptEnd = (Start.Y < End.Y) ? bottomStart : topStart;
                }
            }
            else
            {
                // Compute the slope of the line defined by the gradient brush
                float slope = (End.Y - Start.Y) / (End.X - Start.X);
                // Y-intercept of the gradient line, so the line is y = slope * x + yAtZero.
                float yAtZero = End.Y - slope * End.X;

                Segment gradientSegment = new Segment(slope, yAtZero);
                PointF[] vertices = new PointF[]
                    {
                        bounds.Location
                        , new PointF(bounds.X + bounds.Width, bounds.Y)
                        , new PointF(bounds.X + bounds.Width, bounds.Y + bounds.Height)
                        , new PointF(bounds.X, bounds.Y + bounds.Height)
                    };

                // Collects candidate endpoints that will be ordered by their signed position along
                // the gradient line.
                ArrayList intersectionPts = new ArrayList();
                foreach (PointF vertex in vertices)
                {
                    // The line through each corner perpendicular to the gradient line is used to
                    // find where that corner projects onto the gradient line.
                    float lineSlope = -1 / slope;
                    float lineYAtZero = vertex.Y - lineSlope * vertex.X;

                    Segment perpendicularSegment = new Segment(lineSlope, lineYAtZero);

                    // Solves slope*x + yAtZero = lineSlope*x + lineYAtZero for x; the denominator
                    // cannot be zero because slope and -1/slope never share a sign.
                    float intersectionX = (lineYAtZero - yAtZero) / (slope - lineSlope);
                    float intersectionY = intersectionX * slope + yAtZero;
                    PointF intersectionPt = new PointF(intersectionX, intersectionY);

                    // Round both points so that they can be compared.
                    PointF roundedVertex = VectorUtils.RoundPoint(vertex);
                    intersectionPt = VectorUtils.RoundPoint(intersectionPt);

                    // A projection is kept when it equals its rounded corner or falls outside the
                    // bounds. With bounds (0,0,20,20), Start (5,5) and End (10,10), the corners
                    // (0,0) and (20,20) project onto themselves and are kept, while (20,0) and
                    // (0,20) both project to (10,10), which lies inside the bounds, so they are
                    // dropped.
                    if (intersectionPt == roundedVertex || bounds.Contains(intersectionPt) == false)
                    {
                        intersectionPts.Add(new Intersection(intersectionPt, gradientSegment));
                    }
                }

                // Compute the projection of the original start and end points,
                // in order to get the new adjusted points.
                Intersection originalStartPt = new Intersection(Start, gradientSegment);
                Intersection originalEndPt = new Intersection(End, gradientSegment);
                intersectionPts.Add(originalStartPt);
                intersectionPts.Add(originalEndPt);
                // Sort uses Intersection.CompareTo, so items are ordered by signed distance along
                // the line; in the example above the order is (0,0), Start, End, (20,20).
                intersectionPts.Sort();

                // The extreme projections become the new endpoints, which gives (0,0) and (20,20)
                // in the example.
                Intersection startPtIntersect = (Intersection)intersectionPts[0];
                Intersection endPtIntersect = (Intersection)intersectionPts[intersectionPts.Count - 1];

                ptStart = startPtIntersect.Point;
                ptEnd = endPtIntersect.Point;

                // Sorting always puts the lower projection first, so when the original Start lies
                // further along the line than End the pair is swapped to keep the gradient's
                // direction.
                if (originalStartPt.Projection > originalEndPt.Projection)
                {
                    // The linear brush doesn't follow a trigono direction,
                    // we need to swap the start and end 
                    VectorUtils.SwapPoints(ref ptStart, ref ptEnd);
                }
            }

            return true;
        }

        /// <summary>
        /// An endpoint candidate paired with its signed distance along the gradient line, which is
        /// used as the sort key.
        /// </summary>
        private class Intersection : IComparable
        {
            public Intersection(PointF intersectionPt, Segment segment)
            {
                m_intersectionPt = intersectionPt;
                m_segment = segment;

                // Distance from the line's y-intercept point (0, yAtZero), negated for points with
                // negative X, so the value grows with X along the line. For slope 1 and intercept
                // 0, the point (-3,-3) gets about -4.24.
                m_projection = VectorUtils.Distance(new PointF(0, m_segment.YAtZero), m_intersectionPt);
                if (m_intersectionPt.X < 0)
                    m_projection = -m_projection;
            }

            public int CompareTo(object obj)
            {
                Intersection other = obj as Intersection;

                // Assumes obj is another Intersection; the list sorted here holds nothing else.
                return Projection.CompareTo(other.Projection);
            }

            public PointF Point
            {
                get
                {
                    return m_intersectionPt;
                }
            }

            public float Projection
            {
                get
                {
                    return m_projection;
                }
            }

            public override string ToString()
            {
                return $"{Point} - (Project: {Projection})";
            }

            private readonly PointF m_intersectionPt;
            private readonly Segment m_segment;
            private readonly float m_projection;
        }

        /// <summary>
        /// Defines a segment in a barycentric space.
        /// </summary>
        private class Segment
        {
            /// <summary>
            /// Stores a line in slope-intercept form, y = Slope * x + YAtZero; only YAtZero is read
            /// when projections are computed.
            /// </summary>
            public Segment(float slope, float yAtZero)
            {
                m_slope = slope;
                m_yAtZero = yAtZero;
            }

            public override string ToString()
            {
                return $"{m_slope} * x + {m_yAtZero}";
            }

            public float Slope
            {
                get
                {
                    return m_slope;
                }
            }

            public float YAtZero
            {
                get
                {
                    return m_yAtZero;
                }
            }

            private readonly float m_slope;
            private readonly float m_yAtZero;
        }

        /// <summary>
        /// Create a brush properly configured to match the gradient this brush holds.
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="transparency">The opacity of the brush.</param>
        /// <param name="mask">The mask to use, if any.</param>
        /// <param name="g"></param>
        /// <returns></returns>
        public override Brush CreateBrush(PathShape shape, byte transparency, StyledElement mask, IGraphicsEx g)
        {
            PointF adjustedStart;
            PointF adjustedEnd;

            // The boolean result is ignored; when both points lie outside the shape bounds the
            // unadjusted points are used as they are.
            ComputeAdjustedStartAndEndPoints(shape, out adjustedStart, out adjustedEnd);

            ColorBlend colorBlend = CreateAdjustedColorBlend(shape, transparency, mask);

            LinearGradientBrush linearBrush;

            try
            {
                // The constructor's two colors are only placeholders; InterpolationColors, set
                // next, replaces them with the full adjusted blend.
                linearBrush = new LinearGradientBrush(adjustedStart, adjustedEnd, colorBlend.Colors[0]
                                                      , colorBlend.Colors[colorBlend.Colors.Length - 1]);

                linearBrush.InterpolationColors = colorBlend;

                // TileFlipXY mirrors the gradient outside the start-to-end band, so areas past the
                // endpoints are filled with a reflected copy instead of being clamped.
                linearBrush.WrapMode = WrapMode.TileFlipXY;
            }
            catch (Exception exception)
            {
                // Any failure while building or configuring the GDI+ brush is rethrown with the
                // brush Id so the faulty gradient can be identified.
                throw new InvalidOperationException("Error during the creation of the linear brush. Id: " + Id, exception);
            }

            return linearBrush;
        }


        /// <summary>
        /// Process the XML node corresponding to a linear brush.
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <param name="groupInfo"></param>
        public override void Process(XmlReader xmlReader, GroupInfo groupInfo)
        {
            // Resets both points so attributes missing from this element leave them at (0,0) and
            // no values remain from an earlier call.
            m_end = m_start = PointF.Empty;

            // An element with no attributes returns here, before the stops are read, leaving both
            // points at (0,0).
            if (xmlReader.MoveToFirstAttribute() == false)
                return;

            string attributeName, attributeValue;
            do
            {
                attributeName = xmlReader.Name;
                attributeValue = xmlReader.Value;

                switch (attributeName)
                {
                    case "x1":
                        // float.Parse uses the invariant culture, so a decimal point in the markup
                        // does not depend on the thread culture.
                        m_start.X = float.Parse(attributeValue, CultureInfo.InvariantCulture);
                        break;

                    case "x2":
                        m_end.X = float.Parse(attributeValue, CultureInfo.InvariantCulture);
                        break;

                    case "y1":
                        m_start.Y = float.Parse(attributeValue, CultureInfo.InvariantCulture);
                        break;

                    case "y2":
                        m_end.Y = float.Parse(attributeValue, CultureInfo.InvariantCulture);
                        break;

                    default:
                        // Attributes other than the four coordinates go to the base class's
                        // ProcessAttribute, which receives the group information along with the
                        // name and value.
                        ProcessAttribute(attributeName, attributeValue, groupInfo);
                        break;
                }
            }
            while (xmlReader.MoveToNextAttribute());

            // Moves past the element's start tag to its content so ReadStopInfos sees the stop
            // children.
            xmlReader.Read();
            xmlReader.MoveToContent();
            ReadStopInfos(xmlReader, groupInfo);

            // The transform is applied after all attributes are read because the two points are
            // only complete once x1, y1, x2 and y2 have all been parsed.
            if (GetTransform() != null)
            {
                PointF[] pts = new PointF[] {m_start, m_end};
                Matrix transform = GetTransform();
                transform.TransformPoints(pts);

                m_start = pts[0];
                m_end = pts[1];
            }

            // Round the coordinates.
            m_start = VectorUtils.RoundPoint(m_start);
            m_end = VectorUtils.RoundPoint(m_end);
        }

        #region Properties management

        //##### IPropertyManagerContainer implementation

        /// <summary>
        /// <see cref="SysaVo.WinForms.Internal.IPropertyManagerContainer.GetPropertyManagers"/>
        /// </summary>
        /// <returns></returns>
        private PropertyManager.ContainerCollection GetPropertyManagerContainers()
        {
            return null;
        }

        /// <summary>
        /// <see cref="VectorialBrush.ResolveNestedProperties"/>
        /// </summary>
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // Saves this level's state first and the base class at level + 1, index 0;
            // RestorePropertyManagers must use the same levels and indices to read the stream back
            // in step.
            Properties.SaveState(savedPropertyManagers, level, index);

            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);

            // The base call sets both out flags, which are then widened with this class's own
            // Start and End state.
            isAnyPropertySet |= Properties.IsAnySet;
            isAnyPropertyDirty |= Properties.IsAnyDirty;
        }

        /// <summary>
        /// <see cref="VectorialBrush.RestorePropertyManagers"/>
        /// </summary>
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            Properties.RestoreFromState(savedPropertyManagers, level, index);
            
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        /// <summary>
        /// <see cref="VectorialBrush.ResetDirty"/>
        /// </summary>
        protected override void ResetDirty()
        {
            base.ResetDirty();

            Properties.ResetDirty();
        }

        /// <summary>
        /// <see cref="VectorialBrush.MakeSetDirty"/>
        /// </summary>
        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();

            Properties.MakeSetDirty();
        }

        /// <summary>
        /// <see cref="VectorialBrush.Save"/>
        /// </summary>
        protected override void Save(IPersistWriter writer)
        {
            base.Save(writer);


            Properties.Save(writer);

            writer.Write("Start", m_start);
            writer.Write("End", m_end);
        }

        /// <summary>
        /// <see cref="VectorialBrush.Load"/>
        /// </summary>
        protected override void Load(IPersistReader reader)
        {
            base.Load(reader);

            Properties.Load(reader);

            // Without KeepOldValues, a point that is not read from the stream is reset to (0,0);
            // with it, the current value is kept.
            bool resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
            bool isRead = false;

            // A point is read only when the property manager says it was serialized; otherwise
            // isRead stays false and the reset rule above decides the value.
            if (Properties.ShouldSerialize(reader, PropertyIndex.Start))
            {
                PointF value = PointF.Empty;
                isRead = reader.Read("Start", ref value);
                if (isRead)
                {
                    m_start = value;
                }
            }

            if (resetMissing && isRead == false)
            {
                m_start = new PointF();
            }

            // Cleared so that the result of reading Start does not decide whether End is reset.
            isRead = false;

            if (Properties.ShouldSerialize(reader, PropertyIndex.End))
            {
                PointF value = PointF.Empty;
                isRead = reader.Read("End", ref value);
                if (isRead)
                {
                    m_end = value;
                }
            }

            if (resetMissing && isRead == false)
            {
                m_end = new PointF();
            }
        }

        /// <summary>
        /// Names indexed by the PropertyIndex constants; the position of each name must match its
        /// constant's value.
        /// </summary>
        private static readonly string[] PropertyNames = new string[]
            {
                "Start"
                , "End"
            };
        private static class PropertyIndex
        {
            public const int Start = 0;
            public const int End = 1;
        }

        #endregion
    }
}
