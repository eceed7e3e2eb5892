using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of the elements that show a value on a scale (needles, markers, fillers). The value
	/// may be a number or a calculated value; a new value moves the indicator over
	/// AnimationSpan when one is set.
	/// </summary>
	public abstract class Indicator : BaseElementItem, IIndicator, IMainObject, IScaleElement, IHasFormat, IPropertyManagerContainer
	{
		private static readonly string[] propertyNames = new string[] { "Value", "Main", "Draggable", "DraggableCursor", "AnimationSpan", "Snap", "UseRangeColor", "NullValue", "Format" };

		private static class PropertyIndex
		{
			public const int Value = 0;
			public const int Main = 1;
			public const int Draggable = 2;
			public const int DraggableCursor = 3;
			public const int AnimationSpan = 4;
			public const int Snap = 5;
			public const int UseRangeColor = 6;
			public const int NullValue = 7;
			public const int Format = 8;
		}

		private const double DefaultValue = 0d;

		private PropertyManager propertyManager;

		private Value value;

		private bool main;

		private bool draggable;

		private Cursor draggableCursor;

		private TimeSpan animationSpan;

		private bool snap;

		private bool useRangeColor;

		private double nullValue;

		private readonly ValueFormat format;

		private Scale parentScale;

		private ValueAnimator animator;

		private EventHandler underlyingValueChanged;

		internal Indicator(Color color)
			: base(color)
		{
			this.propertyManager = new PropertyManager(propertyNames, new int[] { PropertyIndex.Format });
			this.value = new NumericalValue((object)DefaultValue, 0d, false);
			this.draggableCursor = Cursors.Hand;
			this.animationSpan = TimeSpan.Zero;
			this.format = new ValueFormat(this);
		}

		internal Indicator()
			: this(Color.Empty)
		{
		}

		#region Scale

		/// <summary>
		/// The scale whose Indicators hold this indicator.
		/// </summary>
		[Browsable(false)]
		internal Scale RelatedScale
		{
			get { return this.parentScale; }
		}

		Scale IScaleElement.ParentScale
		{
			get { return this.parentScale; }
			set { this.parentScale = value; }
		}

		/// <summary>
		/// Whether the indicator has zones of its own for hit testing while it is dragged.
		/// </summary>
		internal virtual bool SupportSubHitZone
		{
			get { return false; }
		}

		#endregion

		#region Value

		/// <summary>
		/// The value shown, a number or a <see cref="DravoTec.WinForms.Gauge.Value"/>.
		/// </summary>
		[EldevexDescription("Indicator.Value")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		[Bindable(true)]
		[TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.ObjectDataBoundConverter))]
		public object Value
		{
			get { return this.value; }
			set
			{
				Value newValue = value as Value;
				if (newValue == null)
					newValue = new NumericalValue(value, this.nullValue, false);
				this.ChangeValue(newValue);
			}
		}

		/// <summary>
		/// The value as a number; NullValue when the value is not a number.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double NumericalValue
		{
			get { return this.value != null ? this.value.CurrentValue : this.nullValue; }
			set { this.ChangeValue(new NumericalValue((object)value, this.nullValue, false)); }
		}

		/// <summary>
		/// The value drawn now: while the indicator moves, the value it has reached.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DisplayedValue
		{
			get { return this.DisplayedNumericalValue; }
		}

		internal double DisplayedNumericalValue
		{
			get
			{
				if (this.animator != null && this.animator.IsRunning())
					return this.animator.GetCurrentValue();
				return this.NumericalValue;
			}
		}

		/// <summary>
		/// The number taken for a value that is not a number.
		/// </summary>
		[DefaultValue(0d)]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		public double NullValue
		{
			get { return this.nullValue; }
			set
			{
				this.nullValue = this.propertyManager.Set(value, PropertyIndex.NullValue);
				this.InvalidateGauge();
			}
		}

		/// <summary>
		/// The time the indicator takes to move to a new value; zero moves it at once.
		/// </summary>
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(SecondsTimeSpanConverter))]
		public TimeSpan AnimationSpan
		{
			get { return this.animationSpan; }
			set
			{
				if (value < TimeSpan.Zero)
					throw new ArgumentOutOfRangeException("value", "The animation span cannot be negative.");
				this.animationSpan = this.propertyManager.Set(value, PropertyIndex.AnimationSpan);
			}
		}

		public event EventHandler UnderlyingValueChanged
		{
			add { this.underlyingValueChanged += value; }
			remove { this.underlyingValueChanged -= value; }
		}

		/// <summary>
		/// Starts moving to the new value, or takes it at once when no animation applies.
		/// </summary>
		private void ChangeValue(Value newValue)
		{
			double start = this.DisplayedNumericalValue;
			this.StopAnimation();
			Value old = this.value;
			this.value = newValue;
			this.propertyManager.Set(PropertyIndex.Value);
			if (old != null && !ReferenceEquals(old, newValue))
				old.Dispose();
			if (this.underlyingValueChanged != null)
				this.underlyingValueChanged(this, EventArgs.Empty);
			BaseGauge gauge = this.RelatedGauge;
			if (this.animationSpan > TimeSpan.Zero && gauge != null && !gauge.IsDesignMode && start != newValue.CurrentValue)
			{
				this.animator = new ValueAnimator(this, start);
				this.animator.Start();
			}
			this.InvalidateGauge();
		}

		private void StopAnimation()
		{
			if (this.animator != null)
			{
				this.animator.Stop();
				this.animator.Dispose();
				this.animator = null;
			}
		}

		/// <summary>
		/// The value an animation moves to.
		/// </summary>
		internal double GetTargetValue()
		{
			return this.NumericalValue;
		}

		/// <summary>
		/// The source of a calculated value changed: the indicator is drawn with its new value.
		/// </summary>
		internal void Update()
		{
			if (this.underlyingValueChanged != null)
				this.underlyingValueChanged(this, EventArgs.Empty);
			this.InvalidateGauge();
		}

		/// <summary>
		/// Called by the animator at each frame: the gauge is drawn again at the reached value.
		/// </summary>
		internal void OnAnimationStep()
		{
			this.InvalidateGauge();
		}

		/// <summary>
		/// Takes the value an animation ended on; with invalidate the gauge is drawn again.
		/// </summary>
		internal void SetValue(Value newValue, bool invalidate)
		{
			Value old = this.value;
			this.value = newValue;
			if (old != null && !ReferenceEquals(old, newValue))
				old.Dispose();
			if (invalidate)
				this.InvalidateGauge();
		}

		public string FormatValue(object value)
		{
			double number = value is Value ? ((Value)value).CurrentValue : new NumericalValue(value, this.nullValue, false).CurrentValue;
			return this.format.FormatValue(number);
		}

		#endregion

		#region Format

		[EldevexDescription("Indicator.Format")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValueFormat Format
		{
			get { return this.format; }
		}

		/// <summary>
		/// Unset format settings follow the tickmarks of the scale.
		/// </summary>
		IHasFormat IHasFormat.FormatLink
		{
			get { return this.parentScale != null ? this.parentScale.Tickmarks : null; }
		}

		/// <summary>
		/// An indicator belongs to no section; its format falls back to the scale's tickmarks.
		/// </summary>
		BaseSection IHasFormat.RelatedBaseSection
		{
			get { return null; }
		}

		#endregion

		#region Behavior

		/// <summary>
		/// The main indicator of a gauge holds the gauge's value; one indicator of the main scale
		/// is the main one.
		/// </summary>
		[DefaultValue(false)]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		[RefreshProperties(RefreshProperties.All)]
		public bool Main
		{
			get { return this.main; }
			set
			{
				this.main = this.propertyManager.Set(value, PropertyIndex.Main);
				if (value && this.parentScale != null)
				{
					foreach (Indicator other in this.parentScale.Indicators)
					{
						if (!ReferenceEquals(other, this))
							other.main = false;
					}
				}
				this.InvalidateGauge();
			}
		}

		/// <summary>
		/// Makes this the main indicator when the scale has none yet.
		/// </summary>
		public void UpdateMainStatus()
		{
			if (this.parentScale == null)
				return;
			foreach (Indicator other in this.parentScale.Indicators)
			{
				if (other.main)
					return;
			}
			this.main = true;
		}

		[DefaultValue(false)]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		public bool Draggable
		{
			get { return this.draggable; }
			set { this.draggable = this.propertyManager.Set(value, PropertyIndex.Draggable); }
		}

		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		public Cursor DraggableCursor
		{
			get { return this.draggableCursor; }
			set { this.draggableCursor = this.propertyManager.Set(value, PropertyIndex.DraggableCursor); }
		}

		/// <summary>
		/// A dragged indicator stops on the nearest tickmark.
		/// </summary>
		[DefaultValue(false)]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		public bool Snap
		{
			get { return this.snap; }
			set { this.snap = this.propertyManager.Set(value, PropertyIndex.Snap); }
		}

		/// <summary>
		/// The indicator takes the color of the section its value falls in.
		/// </summary>
		[DefaultValue(false)]
		[CategoryType(EldevexCategoryType.Appearance)]
		[NotifyParentProperty(true)]
		public bool UseRangeColor
		{
			get { return this.useRangeColor; }
			set
			{
				this.useRangeColor = this.propertyManager.Set(value, PropertyIndex.UseRangeColor);
				this.InvalidateGauge();
			}
		}

		/// <summary>
		/// The color drawn: with UseRangeColor, the color of the section the value falls in.
		/// </summary>
		internal override Color AppliedColorImpl
		{
			get
			{
				if (this.useRangeColor && this.parentScale != null)
				{
					double shown = this.DisplayedNumericalValue;
					foreach (Section section in this.parentScale.Sections)
					{
						if (IntervalHelper.ContainsValue(section, shown))
							return ((IColorable)section).AppliedColor;
					}
				}
				return base.AppliedColorImpl;
			}
		}

		private new void InvalidateGauge()
		{
			BaseGauge gauge = this.RelatedGauge;
			if (gauge != null)
				gauge.InvalidateTree();
		}

		#endregion

		#region Persistence

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet |= this.propertyManager.IsAnySet;
			isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			this.propertyManager.ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			this.propertyManager.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			this.propertyManager.Save(writer);
			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.Value))
				writer.Write("Value", this.NumericalValue);
			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.Main))
				writer.Write("Main", this.main);
			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.Draggable))
				writer.Write("Draggable", this.draggable);
			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.AnimationSpan))
				writer.Write("AnimationSpan", this.animationSpan.Ticks);
			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.Snap))
				writer.Write("Snap", this.snap);
			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.UseRangeColor))
				writer.Write("UseRangeColor", this.useRangeColor);
			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.NullValue))
				writer.Write("NullValue", this.nullValue);
			writer.WriteObject("Format", this.format, typeof(ValueFormat));
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			this.propertyManager.Load(reader);
			double number = 0d;
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.Value) && reader.Read("Value", ref number))
			{
				this.value = new NumericalValue((object)number, this.nullValue, false);
				this.propertyManager.Set(PropertyIndex.Value);
			}
			bool flag = false;
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.Main) && reader.Read("Main", ref flag))
				this.main = this.propertyManager.Set(flag, PropertyIndex.Main);
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.Draggable) && reader.Read("Draggable", ref flag))
				this.draggable = this.propertyManager.Set(flag, PropertyIndex.Draggable);
			long ticks = 0;
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.AnimationSpan) && reader.Read("AnimationSpan", ref ticks))
				this.animationSpan = this.propertyManager.Set(new TimeSpan(ticks), PropertyIndex.AnimationSpan);
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.Snap) && reader.Read("Snap", ref flag))
				this.snap = this.propertyManager.Set(flag, PropertyIndex.Snap);
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.UseRangeColor) && reader.Read("UseRangeColor", ref flag))
				this.useRangeColor = this.propertyManager.Set(flag, PropertyIndex.UseRangeColor);
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.NullValue) && reader.Read("NullValue", ref number))
				this.nullValue = this.propertyManager.Set(number, PropertyIndex.NullValue);
			bool found;
			reader.ReadObject("Format", this.format, typeof(ValueFormat), out found);
		}

		#endregion
	}
}
