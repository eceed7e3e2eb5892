/*
 * Wraps a VerticalGauge as the gauge held by InnerBaseLinearGauge. The parameterless constructor
 * creates a new gauge. The VerticalGauge property casts the held gauge back, and the designer
 * serializes the gauge's content in place.
 */
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge
{
    public sealed class InnerVerticalGauge : InnerBaseLinearGauge
    {
        public InnerVerticalGauge() : base(new VerticalGauge()) { }
        internal InnerVerticalGauge(VerticalGauge gauge) : base(gauge) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [EldevexDescription("InnerVerticalGauge.VerticalGauge"), CategoryType(EldevexCategoryType.Layout)]
        public VerticalGauge VerticalGauge { get { return (VerticalGauge)GetInnerGauge(); } }
    }
}
