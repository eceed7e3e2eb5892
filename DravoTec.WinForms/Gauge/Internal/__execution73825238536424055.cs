/*
 * Resolves delayed references into concrete gauge elements and binds a named property on the
 * resolved element, so incoming values can be converted and written into it. A reference may first
 * switch to an inner gauge by index. It is then resolved either as a "main" reference (the main
 * scale or main indicator) or as a direct one through scale and element indices. Any failure
 * during resolution becomes null, which the public resolve path and the binding constructor turn
 * into an InvalidOperationException. The file also holds a cloneable serializable byte-buffer
 * wrapper and a read-only float point struct with value equality that also accepts PointF.
 */
using System;
namespace DravoTec.WinForms.Gauge.Internal
{
    using DravoTec.WinForms.Gauge.Primitives;
    using System.ComponentModel;
    /// <summary>
    /// Pairs one resolved element with one property descriptor, both fixed at construction and
    /// never changed afterwards.
    /// </summary>
    internal class DelayedReferenceBinding
    {
        readonly PropertyDescriptor property;
        readonly IElement element;
        /// <summary>
        /// Resolution runs first so the property lookup uses the element's actual runtime type. An
        /// unresolvable reference throws here before any lookup, and a name missing from that type
        /// throws below.
        /// </summary>
        public DelayedReferenceBinding(BaseDelayedReference reference, BaseGauge gauge)
        {
            this.element = ResolveReference(reference, gauge);
            this.property = TypeDescriptor.GetProperties(this.element.GetType())[reference.GetPropertyName()];
            if (this.property == null)
                throw new InvalidOperationException(string.Format("Binding property \"{0}\" was not found.", reference.GetPropertyName()));
        }
        public IElement Element()
        {
            return this.element;
        }
        public PropertyDescriptor BoundProperty()
        {
            return this.property;
        }
        /// <summary>
        /// Two bindings match if they are the same object, or share the element instance and
        /// property name. They also match if both sit on the same related gauge and both target its
        /// main value, e.g. a gauge's "Value" and its main indicator's "MainValue".
        /// </summary>
        public bool IsSameBinding(DelayedReferenceBinding other)
        {
            if (null == other)
                return false;
            if (object.ReferenceEquals(other, this))
                return true;
            if (object.ReferenceEquals(this.Element(), other.Element()) && this.BoundProperty().Name == other.BoundProperty().Name)
                return true;
            if (!object.ReferenceEquals(this.Element().RelatedGauge, other.Element().RelatedGauge))
                return false;
            return this.IsBindableTarget() && other.IsBindableTarget();
        }
        public bool IsBindableTarget()
        {
            // Only a gauge's MainValue or Value, or a main indicator's MainValue, count as
            // bindable targets here; every other combination returns false.
            if (this.Element() is BaseGauge && (this.BoundProperty().Name == "MainValue" || this.BoundProperty().Name == "Value"))
                return true;
            if (this.Element() is Indicator && ((Indicator)this.Element()).Main && this.BoundProperty().Name == "MainValue")
                return true;
            return false;
        }
        public static bool CanResolve(BaseDelayedReference reference, BaseGauge gauge)
        {
            return null != ResolveReference(reference, gauge, false);
        }
        public static IElement ResolveReference(BaseDelayedReference reference, BaseGauge gauge)
        {
            return ResolveReference(reference, gauge, true);
        }
        /// <summary>
        /// Every exception thrown inside is caught and kept as the inner exception. The result is
        /// then null, and the caller's flag decides between throwing and returning null.
        /// </summary>
        static IElement ResolveReference(BaseDelayedReference reference, BaseGauge gauge, bool throwOnFailure)
        {
            IElement result;
            Exception exception;
            result = null;
            exception = null;
            try
            {
                // A GaugeIndex of -1 keeps the passed gauge; otherwise resolution continues inside
                // the chosen inner gauge.
                if (reference.GaugeIndex != -1 && reference.GaugeIndex <= gauge.InnerGauges.Count)
                    gauge = gauge.InnerGauges[reference.GaugeIndex].GetInnerGauge();
                // Anything that is not a MainDelayedReference is cast to DirectDelayedReference;
                // if that cast fails, the catch below turns it into a null result.
                if (!(reference is MainDelayedReference))
                    result = ResolveDirectReference((DirectDelayedReference) reference, gauge);
                else
                    result = ResolveMainReference((MainDelayedReference) reference, gauge);
            }
            catch (Exception ex)
            {
                exception = ex;
                result = null;
            }
            if (result == null && throwOnFailure)
                throw new InvalidOperationException(string.Format("Impossible to resolve the reference \"{0}\".", reference), exception);
            return result;
        }
        static IElement ResolveMainReference(MainDelayedReference reference, BaseGauge ownerGauge)
        {
            IElement result;
            result = null;
            Gauge gauge;
            gauge = ownerGauge as Gauge;
            // Owners that are not a Gauge resolve to null, and so does any reference type other
            // than Scale or Indicator.
            if (gauge != null)
            {
                switch (reference.ReferenceType)
                {
                    case DelayedReferenceType.Scale:
                        // The first scale flagged Main wins. The inner break leaves only the
                        // foreach, and the next break leaves the switch.
                        foreach (Scale scale in gauge.GetScales())
                        {
                            if (scale.Main)
                            {
                                result = scale;
                                break;
                            }
                        }
                        break;
                    case DelayedReferenceType.Indicator:
                        result = gauge.MainIndicator;
                        break;
                }
            }
            return result;
        }
        static IElement ResolveDirectReference(DirectDelayedReference reference, BaseGauge ownerGauge)
        {
            IElement result;
            result = null;
            Gauge gauge;
            gauge = ownerGauge as Gauge;
            Scale scale;
            scale = null;
            // An out-of-range ScaleIndex, or an owner that is not a Gauge, leaves scale null, so
            // every reference type except Gauge then resolves to null.
            if (gauge != null && gauge.GetScales().Count > reference.ScaleIndex && reference.ScaleIndex >= 0)
                scale = gauge.GetScale(reference.ScaleIndex);
            switch (reference.ReferenceType)
            {
                case DelayedReferenceType.Scale:
                    if (scale != null)
                        result = scale;
                    break;
                case DelayedReferenceType.Gauge:
                    // The owner gauge itself is returned, needing neither a scale nor an index,
                    // even when it is not a Gauge instance.
                    result = ownerGauge;
                    break;
                case DelayedReferenceType.Indicator:
                    if (scale != null && scale.Indicators.Count > reference.Index && reference.Index >= 0)
                        result = scale.Indicators[reference.Index];
                    break;
                case DelayedReferenceType.Strip:
                    if (scale != null && scale.GetStrips().Count > reference.Index && reference.Index >= 0)
                        result = scale.GetStrips().GetStripAt(reference.Index);
                    break;
                case DelayedReferenceType.Section:
                    if (scale != null && scale.Sections.Count > reference.Index && reference.Index >= 0)
                        result = scale.Sections[reference.Index];
                    break;
            }
            return result;
        }
        /// <summary>
        /// Tries three stages in order: an exact type match, then the converter from the value's
        /// own type, then the converter from its string form. Null input or total failure returns
        /// null. For example, an int 5 bound to a float property would fail the first two stages
        /// and convert from "5".
        /// </summary>
        public object ConvertValue(object value)
        {
            object result;
            result = null;
            if (value == null)
                return null;
            if (value.GetType() == this.BoundProperty().PropertyType)
                result = value;
            if (this.BoundProperty().Converter != null && result == null && this.BoundProperty().Converter.CanConvertFrom(value.GetType()))
            {
                try
                {
                    result = this.BoundProperty().Converter.ConvertFrom(value);
                }
                catch (Exception)
                {
                }
            }
            // Runs only when the earlier stages left null. The value is formatted through
            // string.Format, which uses the current culture.
            if (this.BoundProperty().Converter != null && result == null && this.BoundProperty().Converter.CanConvertFrom(typeof(string)))
            {
                try
                {
                    result = this.BoundProperty().Converter.ConvertFromString(string.Format("{0}", value));
                }
                catch (Exception)
                {
                }
            }
            return result;
        }
        /// <summary>
        /// Every exception from conversion or SetValue is caught and dropped, so callers get no
        /// signal that the write failed.
        /// </summary>
        public void ApplyValue(object value)
        {
            try
            {
                this.BoundProperty().SetValue(this.element, this.ConvertValue(value));
            }
            catch (Exception)
            {
            }
        }
    }
}

namespace DravoTec.WinForms.Gauge
{
    namespace Internal
    {
        using System;
        [Serializable()]
        public class SerializedContent : ICloneable
        {
            public byte[] Resource;
            public SerializedContent(byte[] resource)
            {
                this.Resource = resource;
            }
            public SerializedContent()
                : this((byte[])null)
            {
            }
            /// <summary>
            /// The byte array is cloned so the copy and the original never share a buffer; a null
            /// buffer stays null.
            /// </summary>
            public object Clone()
            {
                return new SerializedContent(this.Resource != null ? (byte[])this.Resource.Clone() : null);
            }
        }
    }
}

namespace DravoTec.WinForms.Gauge.Internal
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    [TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.GfxPointFConverter))]
    public struct GfxPointF
    {
        float x;
        float y;
        /// <summary>
        /// Set to the origin by the static constructor.
        /// </summary>
        public static GfxPointF Empty;
        public GfxPointF(PointF pt)
            : this(pt.X, pt.Y)
        {
        }
        public GfxPointF(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
        static GfxPointF()
        {
            Empty = new GfxPointF(0.0f, 0.0f);
        }
        [NotifyParentProperty(true)]
        public float X
        {
            get
            {
                return this.x;
            }
        }
        [NotifyParentProperty(true)]
        public float Y
        {
            get
            {
                return this.y;
            }
        }
        public static implicit operator PointF(GfxPointF pt)
        {
            return new PointF(pt.X, pt.Y);
        }
        public static bool operator ==(GfxPointF lhs, GfxPointF rhs)
        {
            // Coordinates are compared exactly as floats, with no tolerance.
            if (lhs.X == rhs.X)
                return lhs.Y == rhs.Y;
            return false;
        }
        public static bool operator !=(GfxPointF lhs, GfxPointF rhs)
        {
            return !(lhs == rhs);
        }
        /// <summary>
        /// A boxed PointF is wrapped and compared coordinate by coordinate; any other object type
        /// is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is GfxPointF)
                return this == (GfxPointF)obj;
            if (obj is PointF)
                return this.Equals(new GfxPointF((PointF)obj));
            return false;
        }
        public override int GetHashCode()
        {
            // Points that compare equal have equal coordinates, so they always produce the same
            // summed hash.
            return this.x.GetHashCode() + this.y.GetHashCode();
        }
    }
}
