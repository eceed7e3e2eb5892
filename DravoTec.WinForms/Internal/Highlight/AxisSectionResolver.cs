/*
 * Decides highlight states for a single axis section by extending the base axis-value resolver,
 * which is built with a zero threshold and GreaterThan, and overriding its per-value check. The
 * constructor converts the section bounds to data-space values once. CheckDataValue and GetState
 * then test values or point indices against that inclusive range. Holding Shift inverts the test,
 * and so does an Outside condition, so together they cancel out.
 */
using DravoTec.WinForms.Adornments;

namespace DravoTec.WinForms.Internal.Highlight
{
    /// <summary>
    /// Resolves the highlighting of an axis section.
    /// </summary>
    public class AxisSectionResolver : AxisValueResolver, IHighlightResolver
    {
        // Store the real values from the axis section
        double m_secFirst, m_secSecond;
        // Store axis section so that we can compare it with AxisSectionTest objects
        AxisSection m_section;

        /// <summary>Gets whether Shift is held (the highlight then takes the values outside the section).</summary>
        private static bool ShiftPressed
        {
            // ModifierKeys is read on every call, so the result follows the key state at the
            // moment of the query.
            get { return (System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) != 0; }
        }

        public override bool Equals(object obj)
        {
            AxisSectionResolver asr = obj as AxisSectionResolver;
            if (asr == null)
                return false;
            // Sections are compared by reference, the same way GetState recognises its own
            // section.
            return (object)(m_section) == (object)(asr.m_section);
        }

        public override int GetHashCode()
        {
            return m_section.GetHashCode();
        }

        /// <summary>
        /// Creates a resolver for the given axis section
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="axis"></param>
        /// <param name="section"></param>
        public AxisSectionResolver(Chart chart, Axis axis, AxisSection section)
            : base(chart, axis, 0, HighlightCondition.GreaterThan, false)
        {
            ScaleInfoBase si = axis.Ambient.ScaleInfo;
            // Convert value to math values...
            if (si.m_useXData)
            {
                m_secFirst = section.FromNumeric;
                m_secSecond = section.ToNumeric;
            }
            else if (si.m_data.X.HasData)
            {
                // With X data, the section bounds are 1-based point numbers mapped to X values;
                // for example, From 2 and To 4 with X = {10,20,30,40} gives the range 20 to 40.
                m_secFirst = si.m_data.X[(int)section.FromNumeric - 1];
                m_secSecond = si.m_data.X[(int)section.ToNumeric - 1];
            }
            else
            {
                m_secFirst = section.FromNumeric;
                m_secSecond = section.ToNumeric;
            }
            m_section = section;
        }

        protected override HighlightState CheckDataValue(double value)
        {
            // Inclusive at both ends, so a value equal to either bound counts as inside.
            bool fin = ( value >= m_secFirst && value <= m_secSecond );

            if ( ShiftPressed )
              fin = !fin;

            // If the condition is 'outside', the range of the section is inverted
            if ( m_section.Highlight.Condition == AxisSectionCondition.Outside )
              fin = !fin;

            return fin ? HighlightState.Highlighted : HighlightState.Dimmed;
        }

        public override HighlightState GetState(HighlightType itemType, object item)
        {
            switch (itemType)
            {
                case HighlightType.SeriesPoint:
                    {
                        // Index-based point testing applies only to x-axis sections on charts
                        // without X data; other cases break out to the base resolver.
                        if (m_section.Axis.IsY)
                            break;
                        if (m_section.Ambient.ScaleInfo.m_data.X.HasData)
                            break;

                        SeriesPointInfo pinfo = (SeriesPointInfo)item;

                        // Point is zero-based while the section bounds are 1-based, so From 2 and
                        // To 4 cover point indices 1 to 3.
                        bool fin = (pinfo.Point >= m_secFirst - 1 && pinfo.Point <= m_secSecond - 1);

                        if (ShiftPressed)
                            fin = !fin;

                        if (m_section.Highlight.Condition == AxisSectionCondition.Outside)
                            fin = !fin;

                        if (fin)
                            return HighlightState.Highlighted;
                        return HighlightState.Dimmed;
                    }
                case HighlightType.Axis:
                    // Every axis is dimmed while this section is the highlight source.
                    return HighlightState.Dimmed;
                case HighlightType.AxisSection:
                case HighlightType.AxisSectionText:
                    {
                        AxisSectionTest ast = (AxisSectionTest)item;
                        // Only the same section instance, as either its band or its text, is
                        // highlighted; all other sections are dimmed.
                        if ((object)ast.Section == (object)m_section)
                            return HighlightState.Highlighted;
                        return HighlightState.Dimmed;
                    }
            }
            // Remaining item types are left to the base resolver.
            return base.GetState(itemType, item);
        }

        HighlightingEventArgs IHighlightResolver.GetHighlightingEventArgs()
        {
          // Reports the section, not the axis, as the source of the highlighting.
          return new HighlightingEventArgs( m_section );
        }
    }
}
