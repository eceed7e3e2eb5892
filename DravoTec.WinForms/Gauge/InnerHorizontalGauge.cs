/*
 * Wraps a HorizontalGauge as the gauge held by InnerBaseLinearGauge. The parameterless constructor
 * creates a new gauge. The HorizontalGauge property casts the held gauge back, and the designer
 * serializes the gauge's content in place.
 */
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge
{
    public sealed class InnerHorizontalGauge : InnerBaseLinearGauge
    {
        public InnerHorizontalGauge() : base(new HorizontalGauge()) { }
        internal InnerHorizontalGauge(HorizontalGauge gauge) : base(gauge) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [EldevexDescription("InnerHorizontalGauge.HorizontalGauge"), CategoryType(EldevexCategoryType.Layout)]
        public HorizontalGauge HorizontalGauge { get { return (HorizontalGauge)GetInnerGauge(); } }
    }
}
