/*
 * A LayerNodeBase tree node that records which GaugeLayerType it stands for and carries an
 * arbitrary object payload.
 */
namespace DravoTec.WinForms.Gauge.Tree
{
    internal class GaugeLayerNode : LayerNodeBase
    {
        private GaugeLayerType layerType;

        private object tag;

        public GaugeLayerNode(GaugeLayerType layerType)
        {
            this.LayerType = layerType;
        }

        public GaugeLayerType LayerType
        {
            get
            {
                return this.layerType;
            }
            set
            {
                this.layerType = value;
            }
        }

        /// <summary>
        /// This is declared without override, so it hides the base Tag that LayerNodeBase.Attach
        /// writes, and the two hold separate values.
        /// </summary>
        public object Tag
        {
            get
            {
                return this.tag;
            }
            set
            {
                this.tag = value;
            }
        }
    }
}
