/*
 * A property attribute that checks and holds the layout settings for a style editor: a column
 * count, a displayed row count, and an SVG height-to-width ratio. It also holds an optional
 * service name and a list of rendering options parsed from a comma-separated string, all exposed
 * read-only through IStyleEditorAttribute.
 */
using System;
using System.Collections;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Designer
{
    [AttributeUsage(AttributeTargets.Property)]
    internal class StyleEditorAttribute : Attribute, IStyleEditorAttribute
    {
        /// <summary>
        /// This shorter form gives an empty rendering option list and a null service name.
        /// </summary>
        public StyleEditorAttribute(int columns, int rows, float ratio)
            : this(columns, rows, ratio, null, null)
        {
        }

        public StyleEditorAttribute(int columns, int rows, float ratio, string renderingOptions, string renderingOptionServiceName)
        {
            // Columns and ratio must be positive, but rows is not checked, so zero or negative
            // rows are stored as given.
            if (columns <= 0)
            {
                throw new ArgumentException("The number of columns should be greater than zero.");
            }
            if (ratio <= 0f)
            {
                throw new ArgumentException("The ratio should be greater than zero.");
            }
            m_columns = columns;
            m_displayedRows = rows;
            m_ratio = ratio;
            m_renderingOptionServiceName = renderingOptionServiceName;
            if (renderingOptions != null)
            {
                ArrayList list = new ArrayList();
                // Each entry is trimmed, so "Flat, Shaded" gives "Flat" and "Shaded"; an entry
                // left empty by ",," is kept as an empty string.
                foreach (string option in renderingOptions.Split(','))
                {
                    list.Add(option.Trim());
                }
                m_renderingOptions = (string[]) list.ToArray(typeof(string));
            }
            else
            {
                // A null option string becomes an empty array, so RenderingOptions is never null.
                m_renderingOptions = new string[0];
            }
        }

        public int Columns =>
            m_columns;

        public int DisplayedRows =>
            m_displayedRows;

        public float SvgRatioBetweenHeightAndWidth =>
            m_ratio;

        public string[] RenderingOptions =>
            m_renderingOptions;

        public string RenderingOptionServiceName =>
            m_renderingOptionServiceName;

        private readonly int m_columns;
        private readonly float m_ratio;
        private readonly string m_renderingOptionServiceName;
        private readonly string[] m_renderingOptions;
        private readonly int m_displayedRows;
    }
}
