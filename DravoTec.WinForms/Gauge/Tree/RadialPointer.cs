/*
 * Holds a pointer's radius together with its position in both radial and Cartesian form; the two
 * positions are stored independently, so nothing here keeps them consistent.
 */
namespace DravoTec.WinForms.Gauge.Tree
{
    using System.Drawing;

    internal class RadialPointer : IPositionable
    {
        public float Radius
        {
            get { return this.radius; }
            set { this.radius = value; }
        }

        public RadialPoint RadialPosition
        {
            get { return this.radialPosition; }
            set { this.radialPosition = value; }
        }

        public PointF CartesianPosition
        {
            get { return this.cartesianPosition; }
            set { this.cartesianPosition = value; }
        }

        /// <summary>
        /// A pointer is not scaled.
        /// </summary>
        public float GetScaleFactor()
        {
            // Returns 1 whatever the radius or positions are set to.
            return 1f;
        }

        private float radius;
        private RadialPoint radialPosition;
        private PointF cartesianPosition;
    }
}
