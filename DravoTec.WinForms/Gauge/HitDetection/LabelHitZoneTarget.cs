using DravoTec.WinForms.Gauge.Labeling;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.HitDetection
{
    /// <summary>
    /// The hit zone of a label drawn on a scale: the labelled element (a tickmark or a marker),
    /// the text shown and the value it stands for.
    /// </summary>
    public sealed class LabelHitZoneTarget : BaseValueHitZoneTarget
    {
        private readonly string label;

        internal LabelHitZoneTarget(ILabelHost host, string label, double value)
            : base(host.Label2, value)
        {
            this.label = label;
        }

        /// <summary>
        /// The element whose label this is.
        /// </summary>
        public ILabeledElement LabeledObject
        {
            get { return (ILabeledElement)this.Element; }
        }

        /// <summary>
        /// The text of the label.
        /// </summary>
        public string Label
        {
            get { return this.label; }
        }
    }
}
