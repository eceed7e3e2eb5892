using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.HitDetection
{
    /// <summary>
    /// A hit zone that stands for one value of an element (a tickmark or a label at a value of
    /// the scale). Tooltips and services are those of the element.
    /// </summary>
    public abstract class BaseValueHitZoneTarget : IHitTestTarget
    {
        private readonly IElement element;

        private readonly double value;

        internal BaseValueHitZoneTarget(IElement element, double value)
        {
            this.element = element;
            this.value = value;
        }

        /// <summary>
        /// The element the zone belongs to.
        /// </summary>
        public IElement Element
        {
            get { return this.element; }
        }

        /// <summary>
        /// The value of the scale the zone stands for.
        /// </summary>
        public double Value
        {
            get { return this.value; }
        }

        public string ToolTip
        {
            get
            {
                IHitTestTarget target = this.element as IHitTestTarget;
                return target != null ? target.ToolTip : string.Empty;
            }
            set
            {
                IHitTestTarget target = this.element as IHitTestTarget;
                if (target != null)
                    target.ToolTip = value;
            }
        }

        public string DisplayedToolTip
        {
            get
            {
                IHitTestTarget target = this.element as IHitTestTarget;
                return target != null ? target.DisplayedToolTip : string.Empty;
            }
        }

        public BaseGauge RelatedGauge
        {
            get { return this.element != null ? this.element.RelatedGauge : null; }
        }

        public void InvalidateGauge()
        {
            if (this.element != null)
                this.element.InvalidateGauge();
        }

        object IGaugeServiceProviderContainer.GetProvider()
        {
            return this.element != null ? this.element.GetProvider() : null;
        }
    }
}
