/*
 * Wraps a DigitalPanel as the gauge held by InnerBaseLinearGauge. The parameterless constructor
 * creates a new panel. The DigitalPanel property casts the held gauge back, and the designer
 * serializes the panel's content in place.
 */
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge
{
    public sealed class InnerDigitalPanel : InnerBaseLinearGauge
    {
        public InnerDigitalPanel() : base(new DigitalPanel()) { }
        internal InnerDigitalPanel(DigitalPanel gauge) : base(gauge) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [EldevexDescription("InnerDigitalPanel.DigitalPanel"), CategoryType(EldevexCategoryType.Layout)]
        public DigitalPanel DigitalPanel { get { return (DigitalPanel)GetInnerGauge(); } }
    }
}
