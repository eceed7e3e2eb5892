/*
 * Decides how chart elements are drawn while a series, a point, or a point of a series is
 * highlighted. The constructor turns the series index into a slot range [_series, _totalCount)
 * and, for a whole series, records its axes. GetState checks each element against that range and
 * against the point index, which AdjustPoint widens to neighbouring indices when both sides use
 * connected markers. CanHighlight accepts the hit types that fit the kind of target held, and for
 * series and point hits writes the target indices back into the SeriesPointInfo it was given. For
 * the series and point hit types, the resolver argument must be a SeriesPointInfo.
 */
namespace DravoTec.WinForms.Internal.Highlight
{
    using DravoTec.WinForms;
    using DravoTec.WinForms.Adornments;

    /// <summary>
    /// A resolver used to resolve colors of series and point.
    /// </summary>
    public sealed class SeriesPointResolver : IHighlightResolver
    {
        /// <summary>
        /// A series index.
        /// </summary>
        private int _series = -1;

        /// <summary>
        /// A point index.
        /// </summary>
        private int _point;

        /// <summary>
        /// An additional index.
        /// </summary>
        private int _realPoint;

        /// <summary>
        /// A pane.
        /// </summary>
        private Pane _pane;

        /// <summary>
        /// A chart.
        /// </summary>
        private Chart _chart;

        /// <summary>
        /// A series axis Y.
        /// </summary>
        private Axis _axisY;

        /// <summary>
        /// A series axis X.
        /// </summary>
        private Axis _axisX;

        /// <summary>
        /// A flag for a position between points.
        /// </summary>
        private bool _isInBetween;

        /// <summary>
        /// A flag for connected markers.
        /// </summary>
        private bool _isConnectedMarkers;

        /// <summary>
        /// The end of the series range.
        /// </summary>
        private int _totalCount;

        /// <summary>
        /// Initializes a new instance of the SeriesPointResolver class.
        /// </summary>
        /// <param name="chart">A chart.</param>
        /// <param name="series">A series index.</param>
        /// <param name="point">A point.</param>
        /// <param name="pane">A pane.</param>
        /// <param name="inBetween">true if the position is between points.</param>
        /// <param name="connectedMarkers">True if this is connected marker.</param>
        /// <param name="realPoint">A real point.</param>
        public SeriesPointResolver(Chart chart, int series, int point, Pane pane, bool inBetween, bool connectedMarkers, int realPoint)
        {
            _chart = chart;
            _point = point;
            if (series >= 0)
            {
                int first;
                int totalCount;
                // The slot spans several series indices. For example, first 3 and totalCount 2
                // give _series 3 and _totalCount 5, so series 3 and 4 fall in range. A negative
                // series skips this step, leaving _series -1 and _totalCount 0.
                chart.GetSeriesSlot(series, out first, out totalCount);
                _series = first;
                _totalCount = first + totalCount;
                if (chart != null)
                {
                    // Point -1 means the whole series is the target, so only then are its axes
                    // stored for the Axis and AxisValue checks.
                    if (point == -1)
                    {
                        SeriesAttributes seriesAttributes = chart.Series[series];
                        _axisY = seriesAttributes.AxisY;
                        _axisX = seriesAttributes.AxisX;
                    }
                }
            }
            _pane = pane;
            _isInBetween = inBetween;
            _isConnectedMarkers = connectedMarkers;
            // The seven-argument constructor is the only place _realPoint differs from _point; the
            // shorter overload passes point for both.
            _realPoint = realPoint;
        }

        /// <summary>
        /// Initializes a new instance of the SeriesPointResolver class.
        /// </summary>
        /// <param name="chart">A chart.</param>
        /// <param name="series">A series index.</param>
        /// <param name="point">A point.</param>
        /// <param name="pane">A pane.</param>
        /// <param name="inBetween">true if the position is between points.</param>
        /// <param name="connectedMarkers">True if this is connected marker.</param>
        public SeriesPointResolver(Chart chart, int series, int point, Pane pane, bool inBetween, bool connectedMarkers) : this(chart, series, point, pane, inBetween, connectedMarkers, point)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SeriesPointResolver class.
        /// </summary>
        /// <param name="chart">A chart.</param>
        /// <param name="series">A series index.</param>
        /// <param name="point">A point.</param>
        public SeriesPointResolver(Chart chart, int series, int point) : this(chart, series, point, null, false, false)
        {
        }

        /// <summary>
        /// Checks if this resolver is equal as another resolver.
        /// </summary>
        /// <param name="obj">A series point resolver.</param>
        /// <returns>A comparison result.</returns>
        public override bool Equals(object obj)
        {
            SeriesPointResolver resolver = obj as SeriesPointResolver;
            if (resolver != null)
            {
                // Equality checks the first slot index, the point and the between-points flag; the
                // real point, pane and connected-markers flag are not compared.
                if ((_series == resolver._series) && (_point == resolver._point))
                {
                    return _isInBetween == resolver._isInBetween;
                }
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

        /// <summary>
        /// Checks if a series point matches the point of this resolver.
        /// </summary>
        /// <param name="info">A series point info.</param>
        /// <returns>true if the point matches.</returns>
        private bool AdjustPoint(SeriesPointInfo info)
        {
            int point = info.Point;
            // Point -2 acts as a wildcard that matches any point.
            if (point == -2)
            {
                return true;
            }
            // A hit with ForcePoint set is compared with the real point instead of the stored
            // point.
            int current = info.ForcePoint ? _realPoint : _point;
            // An exact index match is needed unless both this target and the hit use connected
            // markers.
            if (!_isConnectedMarkers || !info.ConnectedMarkers)
            {
                return point == current;
            }
            if (_isInBetween)
            {
                if (!info.InBetween)
                {
                    // A between-points target at index 4 matches the markers at 4 and 5.
                    return (point == current) || (point - 1 == current);
                }
                return point == current;
            }
            if (!info.InBetween)
            {
                return point == current;
            }
            // A marker target at index 4 matches the between-points positions at 3 and 4.
            return (point == current) || (point == current - 1);
        }

        /// <summary>
        /// Checks if an information is valid.
        /// </summary>
        /// <param name="info">An information about a series point.</param>
        /// <returns>true if this valid.</returns>
        private bool IsValid(SeriesPointInfo info)
        {
            int series = info.Series;
            // Series -2 acts as a wildcard. Any other index must lie in [_series, _totalCount);
            // with _series 3 and _totalCount 5, series 2 and 5 fail and series 4 passes.
            if (series != -2)
            {
                if (series < _series)
                {
                    return false;
                }
                return series < _totalCount;
            }
            return true;
        }

        HighlightState IHighlightResolver.GetState(HighlightType type, object resolver)
        {
            bool retVal = false;
            SeriesPointInfo spInfo = null;
            int point = _point;
            if ((type == HighlightType.Series) || (type == HighlightType.Point) || (type == HighlightType.SeriesPoint))
            {
                spInfo = resolver as SeriesPointInfo;
                // The cast uses as, so a resolver that is not a SeriesPointInfo leaves spInfo null
                // and this line throws.
                if (spInfo.ForcePoint)
                {
                    point = _realPoint;
                }
            }
            switch (type)
            {
                case HighlightType.Series:
                    {
                        // Only a whole-series target (point -1) changes series elements.
                        if (point != -1)
                        {
                            return HighlightState.Normal;
                        }
                        retVal = this.IsValid(spInfo);
                        if (retVal)
                        {
                            return HighlightState.Highlighted;
                        }
                        // Without a pane or chart, every series outside the slot is dimmed; with a
                        // pane, only series on that same pane are dimmed and the others stay
                        // normal.
                        if ((_pane == null) || (_chart == null))
                        {
                            return HighlightState.Dimmed;
                        }
                        if (_chart.Series[spInfo.Series].Pane == _pane)
                        {
                            return HighlightState.Dimmed;
                        }
                        return HighlightState.Normal;
                    }

                case HighlightType.Point:
                    {
                        // Only a point target with no series changes point-only elements.
                        if (_series != -1)
                        {
                            return HighlightState.Normal;
                        }
                        if (AdjustPoint(spInfo))
                        {
                            return HighlightState.Highlighted;
                        }
                        return HighlightState.Dimmed;
                    }

                case HighlightType.Axis:
                case HighlightType.AxisValue:
                    {
                        // Axes react only to a whole-series target with a series set.
                        if ((point != -1) || (_series == -1))
                        {
                            return HighlightState.Normal;
                        }
                        AxisValue axisValue = (AxisValue)resolver;
                        // The target series' own X and Y axes stay normal; other axes dim when no
                        // pane is set or when they sit on the same pane.
                        if (_axisY == axisValue.Axis)
                        {
                            return HighlightState.Normal;
                        }
                        else if (_axisX == axisValue.Axis)
                        {
                            return HighlightState.Normal;
                        }
                        else if ((_pane == null) || (_pane == axisValue.Axis.GetPaneIfPossible()))
                        {
                            return HighlightState.Dimmed;
                        }
                        else
                        {
                            return HighlightState.Normal;
                        }
                    }

                case HighlightType.AxisSection:
                    {
                        AxisSection section = ((AxisSectionTest)resolver).Section;
                        // SeriesIndex -3 leaves the section normal and any other negative index
                        // dims it. A non-negative index is compared with _series, the first slot
                        // index only, not the whole slot range.
                        if (section.Series.SeriesIndex < 0)
                        {
                            if (section.Series.SeriesIndex == -3)
                            {
                                return HighlightState.Normal;
                            }
                            return HighlightState.Dimmed;
                        }
                        else if (section.Series.SeriesIndex == _series)
                        {
                            return HighlightState.Highlighted;
                        }
                        return HighlightState.Dimmed;
                    }

                case HighlightType.CustomGridLine:
                    {
                        CustomGridLine gridLine = (CustomGridLine)resolver;
                        // Same rules as for axis sections, applied to the grid line's series.
                        if (gridLine.Series.SeriesIndex < 0)
                        {
                            if (gridLine.Series.SeriesIndex == -3)
                            {
                                return HighlightState.Normal;
                            }
                            return HighlightState.Dimmed;
                        }
                        else if (gridLine.Series.SeriesIndex == _series)
                        {
                            return HighlightState.Highlighted;
                        }
                        else
                        {
                            return HighlightState.Dimmed;
                        }
                    }

                case HighlightType.SeriesPoint:
                    {
                        // A target with neither series nor point leaves series points unchanged.
                        if ((_series == -1) && (point == -1))
                        {
                            return HighlightState.Normal;
                        }
                        retVal = true;
                        if (_series != -1)
                        {
                            retVal &= this.IsValid(spInfo);
                        }
                        else if ((_pane != null) && (_chart.Series[spInfo.Series].Pane != _pane))
                        {
                            return HighlightState.Normal;
                        }
                        // Both checks must pass. For example, _series 2, _totalCount 3 and point 5
                        // highlight the hit (2, 5) and dim (2, 6).
                        if (point != -1)
                        {
                            retVal &= AdjustPoint(spInfo);
                        }
                    }
                    break;

                default:
                    return HighlightState.Normal;
            }
            return retVal ? HighlightState.Highlighted : HighlightState.Dimmed;
        }

        Highlightable IHighlightResolver.CanHighlight(HighlightType hitType, object resolver)
        {
            SeriesPointInfo spoint = null;
            int point = _point;
            if ((hitType == HighlightType.Series) || (hitType == HighlightType.Point) || (hitType == HighlightType.SeriesPoint))
            {
                spoint = resolver as SeriesPointInfo;
                // The same as-cast precondition as in GetState applies here.
                if (spoint.ForcePoint)
                {
                    point = _realPoint;
                }
            }
            switch (hitType)
            {
                case HighlightType.Series:
                    // Each branch accepts only the target kind it fits and writes the target's
                    // indices into the caller's SeriesPointInfo, so the caller learns which series
                    // or point is meant.
                    if ((_series != -1) && (point == -1))
                    {
                        spoint.Series = _series;
                        return Highlightable.Yes;
                    }
                    break;

                case HighlightType.Point:
                    if ((point != -1) && (_series == -1))
                    {
                        spoint.Point = point;
                        return Highlightable.Yes;
                    }
                    break;

                case HighlightType.SeriesPoint:
                    if ((point != -1) && (_series != -1))
                    {
                        spoint.Point = point;
                        spoint.Series = _series;
                        return Highlightable.Yes;
                    }
                    break;

                case HighlightType.Axis:
                    if ((point == -1) && (_series != -1))
                    {
                        // Axis hits are accepted only for a whole-series target, and report
                        // Unknown alongside Yes.
                        return Highlightable.Yes | Highlightable.Unknown;
                    }
                    break;
            }
            return Highlightable.No;
        }

        bool IHighlightResolver.OnKey()
        {
            return false;
        }

        HighlightingEventArgs IHighlightResolver.GetHighlightingEventArgs()
        {
            // The UI object gets the stored point rather than the real point, and receives the
            // between-points flag negated.
            return new HighlightingEventArgs(new PointAttributesUIObject(_chart, _series, _point, !this._isInBetween, this._isConnectedMarkers));
        }
    }
}
