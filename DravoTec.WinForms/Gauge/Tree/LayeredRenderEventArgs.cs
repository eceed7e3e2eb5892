/*
 * Render arguments that also carry a layer index, fixed at construction, and an Active flag that
 * callers may set during rendering.
 */
namespace DravoTec.WinForms.Gauge.Tree
{
    using SysaVo.WinForms.Internal;
    using System.Drawing.Drawing2D;

    internal class LayeredRenderEventArgs : RenderEventArgs
    {
        public LayeredRenderEventArgs(Matrix transform, IGraphicsEx graphics, GaugeTreeController controller, int index) : base(transform, graphics, controller)
        {
            this.index = index;
        }

        public int Index
        {
            get { return this.index; }
        }

        public bool Active
        {
            get { return this.active; }
            set { this.active = value; }
        }

        /// <summary>
        /// Starts false, since the constructor never sets it.
        /// </summary>
        private bool active;
        private readonly int index;
    }
}
