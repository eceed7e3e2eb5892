using System;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.HitDetection
{
    /// <summary>
    /// Represents a target for TickmarkHitZone type.
    /// </summary>
    public sealed class TickmarkHitZoneTarget : BaseValueHitZoneTarget
    {
        /// <summary>
        /// The tickmark is stored as the base Element, which is why the Tickmark property casts it
        /// back.
        /// </summary>
        internal TickmarkHitZoneTarget(Tickmark tickmark, System.Double value) : base(tickmark, value)
        {
        }

        /// <summary>
        /// The HitZone the target belongs to as Tickmark.
        /// </summary>
        public Tickmark Tickmark => this.Element as Tickmark;

        /// <summary>
        /// Range is read through Tickmark, so it relies on Element being a Tickmark.
        /// </summary>
        public BaseSection Range => this.Tickmark.RelatedBaseSection;
    }
}
