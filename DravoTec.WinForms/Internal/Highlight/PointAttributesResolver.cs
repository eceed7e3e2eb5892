/*
 * Decides how chart elements are drawn while one PointAttributes object is highlighted. The chart
 * and the attributes are fixed at construction. GetState compares each element's attributes with
 * the held ones, looking a series point's attributes up in the chart, and CanHighlight reports
 * which hit types this resolver accepts. Whole series are never highlighted here and plain points
 * stay normal, so only elements that carry attributes change state.
 */
namespace DravoTec.WinForms.Internal.Highlight
{
    using DravoTec.WinForms;
    using DravoTec.WinForms.Adornments;

    /// <summary>
    /// A resolver used to resolve colors of point.
    /// </summary>
    public sealed class PointAttributesResolver : IHighlightResolver
    {
        /// <summary>
        /// A point attributes.
        /// </summary>
        private PointAttributes _attributes;

        /// <summary>
        /// A chart.
        /// </summary>
        private Chart _chart;

        /// <summary>
        /// Initializes a new instance of the PointAttributesResolver class.
        /// </summary>
        /// <param name="chart">A chart.</param>
        /// <param name="attributes">A point attributes.</param>
        public PointAttributesResolver(Chart chart, PointAttributes attributes)
        {
            _chart = chart;
            _attributes = attributes;
        }

        /// <summary>
        /// Checks if this resolver is equal as another resolver.
        /// </summary>
        /// <param name="obj">A point attributes resolver.</param>
        /// <returns>A comparison result.</returns>
        public override bool Equals(object obj)
        {
            PointAttributesResolver resolver = obj as PointAttributesResolver;
            if (resolver != null)
            {
                // Two resolvers are equal when their attributes match under the PointAttributes ==
                // operator; the chart is not compared.
                return (_attributes == resolver._attributes);
            }
            return false;
        }

        /// <summary>
        /// Gets a hashcode of this object.
        /// </summary>
        /// <returns>A hashcode of this object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        HighlightState IHighlightResolver.GetState(HighlightType type, object resolver)
        {
            switch (type)
            {
                case HighlightType.Series:
                    // Whole series are kept out of this highlight.
                    return HighlightState.Never;

                case HighlightType.Point:
                    return HighlightState.Normal;

                case HighlightType.Attributes:
                    {
                        // The resolver argument must be a PointAttributes here, or the cast
                        // throws.
                        PointAttributes attributes = (PointAttributes)resolver;
                        if (_attributes == attributes)
                        {
                            return HighlightState.Highlighted;
                        }
                        return HighlightState.Dimmed;
                    }

                case HighlightType.SeriesPoint:
                    {
                        SeriesPointInfo info = (SeriesPointInfo)resolver;
                        // A negative series or point index names no real point, so the element is
                        // left unchanged.
                        if ((info.Series < 0) || (info.Point < 0))
                        {
                            return HighlightState.Normal;
                        }
                        // Held attributes with Series -1 are looked up with series -1 too, so they
                        // match attributes not bound to one series; otherwise the hit's own series
                        // is used. For example, held Series 2 and a hit at series 2, point 7 look
                        // up (2, 7).
                        int series = (_attributes.Series != -1) ? info.Series : -1;
                        PointAttributes attributes = _chart.Points.GetPointAttributes(series, info.Point);
                        if (_attributes == attributes)
                        {
                            return HighlightState.Highlighted;
                        }
                        return HighlightState.Dimmed;
                    }
            }
            return HighlightState.Normal;
        }

        Highlightable IHighlightResolver.CanHighlight(HighlightType hitType, object resolver)
        {
            if (hitType == HighlightType.SeriesPoint)
            {
                // Series points report Yes together with Unknown, attribute hits a plain Yes, and
                // every other hit type No.
                return Highlightable.Yes | Highlightable.Unknown;
            }
            if (hitType == HighlightType.Attributes)
            {
                return Highlightable.Yes;
            }
            return Highlightable.No;
        }

        bool IHighlightResolver.OnKey()
        {
            return false;
        }

        HighlightingEventArgs IHighlightResolver.GetHighlightingEventArgs()
        {
            // The event carries the held attributes, so handlers see which attributes are
            // highlighted.
            return new HighlightingEventArgs(_attributes);
        }
    }
}
