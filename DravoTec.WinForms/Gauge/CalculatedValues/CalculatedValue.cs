/*
 * Keeps a gauge value in step with another indicator. A resolver picks the source in one of three
 * ways: a fixed indicator, an inner gauge by index, or a scale's indicator by indexes.
 * ResolvedReference resolves it once, against the target, the first time TargetValue is set or
 * SourceValue is read while still unresolved. Resolving subscribes to the source's
 * UnderlyingValueChanged, which is forwarded through the reference's own handler list to
 * OnUpdateValue. There the subclass's NotifyValueChanged computes the new CurrentValue through
 * UpdateCalculatedValue, and then the target is redrawn.
 */
using System;
using System.Runtime.CompilerServices;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.CalculatedValues
{
	/// <summary>
	/// Specifies a value which is calculated from a value of another indicator.
	/// </summary>
	public abstract class CalculatedValue : Value
	{
		/// <summary>
		/// Shared resolution state; the constructor registers OnUpdateValue with it before any
		/// source is resolved.
		/// </summary>
		readonly ResolvedReference sourceState;
		/// <summary>
		/// The indicator or panel this value belongs to; it is handed to the resolver as the anchor
		/// for index-based lookups.
		/// </summary>
		IIndicator calculatedValue;

		/// <summary>
		/// Gets the <see cref="IIndicator"/> which the value of this instance is calculated from.
		/// </summary>
		public IIndicator SourceValue
		{
			get
			{
				// With an index-based resolver and no TargetValue set yet, resolving throws
				// ArgumentNullException; only a fixed indicator resolves without a target.
				if (!sourceState.IsResolved)
					sourceState.Attach(calculatedValue);

				return sourceState.GetResolvedIndicator();
			}
		}

		internal IIndicator TargetValue
		{
			get { return this.calculatedValue; }
			set
			{
				this.calculatedValue = value;

				if (!sourceState.IsResolved)
				{
					sourceState.Attach(value);

					// A source whose own value is calculated is rejected, so values are not
					// computed from other computed values.
					if (sourceState.GetResolvedIndicator().Value is CalculatedValue)
						throw new InvalidOperationException("The source value cannot have a calculated value.");
				}
			}
		}


		class ResolvedReference : IDisposable
		{
			bool isResolved;
			IIndicator referenceValue;
			readonly IIndicatorResolver resolver;
			EventHandler valueChanged;

			public ResolvedReference(IIndicatorResolver resolver)
			{
				this.resolver = resolver;
				this.isResolved = false;
			}


			public bool IsResolved
			{
				get { return this.isResolved; }
			}

			public IIndicator GetResolvedIndicator()
			{
				return this.referenceValue;
			}

			public void Attach(IIndicator targetValue)
			{
				// Resolution happens at most once, so callers check IsResolved before calling
				// Attach.
				if (this.IsResolved)
				{
					throw new InvalidOperationException("The reference has already been resolved.");
				}

				this.referenceValue = this.resolver.Resolve(targetValue);
				this.isResolved = true;

				this.referenceValue.UnderlyingValueChanged += ReferenceValueChanged;
			}

			public void Dispose()
			{
				if (this.referenceValue != null)
				{
					this.referenceValue.UnderlyingValueChanged -= ReferenceValueChanged;
				}
			}

			/// <summary>
			/// Synchronized locks on this instance, so a concurrent add and remove of handlers
			/// cannot lose an update to the delegate.
			/// </summary>
			[MethodImpl(MethodImplOptions.Synchronized)]
			public void AddValueChanged(EventHandler handler)
			{
				this.valueChanged += handler;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			public void RemoveValueChanged(EventHandler handler)
			{
				this.valueChanged -= handler;
			}

			void ReferenceValueChanged(object sender, EventArgs e)
			{
				if (this.valueChanged != null)
					this.valueChanged(this, e);
			}
		}

		interface IIndicatorResolver
		{
			IIndicator Resolve(IIndicator targetValue);
		}

		class FixedIndicatorSource : IIndicatorResolver
		{
			readonly IIndicator value;

			public FixedIndicatorSource(IIndicator value)
			{
				if (value == null)
					throw new ArgumentNullException("indicator");

				this.value = value;
			}

			/// <summary>
			/// Ignores the target, which is why a fixed source can be read before TargetValue is
			/// set.
			/// </summary>
			public IIndicator Resolve(IIndicator targetValue) { return this.value; }
		}

		class InnerGaugeSource : IIndicatorResolver
		{
			readonly int innerGaugeIndex;

			public InnerGaugeSource(int innerGaugeIndex)
			{
				if (innerGaugeIndex < 0)
					throw new ArgumentException("The inner gauge index should be greater than or equal to zero.");

				this.innerGaugeIndex = innerGaugeIndex;
			}

			public IIndicator Resolve(IIndicator targetValue)
			{
				if (targetValue == null)
					throw new ArgumentNullException("targetValue");

				// The index must be below the inner gauge count: with two inner gauges, index 2
				// throws.
				if (targetValue.RelatedGauge.InnerGauges.Count <= this.innerGaugeIndex)
					throw new InvalidOperationException("The inner gauge is not valid.");

				BaseGauge innerGauge = targetValue.RelatedGauge.InnerGauges[this.innerGaugeIndex].GetInnerGauge();

				return innerGauge as IIndicator;
			}
		}

		class ScaleIndicatorSource : IIndicatorResolver
		{
			readonly int scaleIndex;
			readonly int indicatorIndex;

			public ScaleIndicatorSource(int scaleIndex, int indicatorIndex)
			{
				if ((scaleIndex < 0) ||
					(indicatorIndex < 0))
					throw new ArgumentException("Indexes should be greater than or equal to zero.");

				this.scaleIndex = scaleIndex;
				this.indicatorIndex = indicatorIndex;
			}

			public IIndicator Resolve(IIndicator targetValue)
			{
				if (targetValue == null)
					throw new ArgumentNullException("targetValue");

				// Index lookups only work when the target's gauge is a Gauge; any other gauge type
				// fails the check below.
				Gauge gauge = targetValue.RelatedGauge as Gauge
								?? null;

				if ((gauge == null) ||
					(gauge.Scales.Count <= this.scaleIndex))
					throw new InvalidOperationException("The source indicator is not valid.");

				if (gauge.GetScale(this.scaleIndex).Indicators.Count <= this.indicatorIndex)
					throw new InvalidOperationException("The source indicator is not valid.");

				return gauge.GetScale(this.scaleIndex).Indicators[this.indicatorIndex];
			}
		}


		[EldevexDocumentation(true)]
		protected abstract void NotifyValueChanged();

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValue"/> class on an inner gauge.
		/// </summary>
		protected CalculatedValue(int innerGaugeIndex) : this(new ResolvedReference(new InnerGaugeSource(innerGaugeIndex)))
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValue"/> class with the absolute indexes.
		/// </summary>
		protected CalculatedValue(int scaleIndex, int indicatorIndex)
			: this(new ResolvedReference(new ScaleIndicatorSource(scaleIndex, indicatorIndex)))
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValue"/> class with the specified source value.
		/// </summary>
		/// <param name="value">The indicator which the calculated value is taken from.</param>
		protected CalculatedValue(IIndicator value)
			: this(new ResolvedReference(new FixedIndicatorSource(value)))
		{ }

		private CalculatedValue(ResolvedReference value)
		{
			if (value == null)
				throw new ArgumentNullException("value");

			this.sourceState = value;
			this.sourceState.AddValueChanged(OnUpdateValue);
		}


		/// <summary>
		/// Subclasses call this from NotifyValueChanged; it only stores the value, and
		/// OnUpdateValue does the redraw afterwards.
		/// </summary>
		[EldevexDocumentation(true)]
		protected void UpdateCalculatedValue(double newValue)
		{
			this.CurrentValue = newValue;
		}

		void OnUpdateValue(object sender, EventArgs e)
		{
			// The new value is computed before the redraw so the target paints the updated
			// CurrentValue.
			NotifyValueChanged();

			if (calculatedValue is Indicator)
				((Indicator)calculatedValue).Update();
			else
			{
				// Any target that is not an Indicator must be a DigitalPanel, otherwise this cast
				// throws InvalidCastException.
				DigitalPanel panel = (DigitalPanel)this.calculatedValue;
				panel.Invalidate();
			}
		}

		public override void Dispose()
		{
			// Unsubscribing from the source stops its change events from reaching this instance.
			this.sourceState.Dispose();
			this.calculatedValue = null;
			base.Dispose();
		}
	}
}
