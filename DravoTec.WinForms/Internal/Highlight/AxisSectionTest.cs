using System.Xml.Serialization;

using DravoTec.WinForms.Adornments;

namespace DravoTec.WinForms.Internal.Highlight
{
    /// <summary>
    /// Helper class for the highlighting resolver
    /// </summary>
    public sealed class AxisSectionTest
    {
        /// <summary>
        /// Creates a test object for the given axis and section
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="section"></param>
        public AxisSectionTest(Axis axis, AxisSection section)
        {
            // Pairs a section with an axis so resolvers can match the section by reference.
            Axis = axis;
            Section = section;
        }

        /// <summary>
        /// The section to be tested
        /// </summary>
        public AxisSection Section
        {
            get;
            // Set only by the constructor, so the pair cannot change after creation.
            private set;
        }

        /// <summary>
        /// The axis to be tested
        /// </summary>
        public Axis Axis
        {
          get;
          private set;
        }
    }
}
