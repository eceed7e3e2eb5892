/*
 * A node that can itself be a child. Its explicit IRotatable2.Rotation stores the parent set by
 * AddChild and cleared by RemoveChild.
 */
namespace DravoTec.WinForms.Gauge.Tree
{
    internal class ParentLinkedNode : LayerNodeBase, IRotatable2
    {
        private LayerNodeBase parent;

        LayerNodeBase IRotatable2.Rotation
        {
            get
            {
                return this.parent;
            }
            set
            {
                this.parent = value;
            }
        }

        public ParentLinkedNode()
        {
        }
    }
}
