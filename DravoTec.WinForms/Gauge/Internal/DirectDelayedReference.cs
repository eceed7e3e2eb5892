/*
 * Identifies a gauge property by position: reference type, gauge index, scale index, element index
 * within that scale, and property name. Initialization derives the scale and element positions
 * from a live element. Each index also has a property-manager slot that records whether it was
 * set, so Save and Load only write or read set values and can reset the rest. Equality and hashing
 * use the same positional fields, so two references built from the same element compare equal.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Internal
{
	public class DirectDelayedReference : DelayedReference, IPersistable, IPropertyManagerContainer
	{
		/// <summary>
		/// Each key is the position of its name in propertyNames, so the two must stay in the same
		/// order.
		/// </summary>
		private static class PropertyKeys
		{
			public const int ScaleIndexKey = 0;
			public const int IndexKey = 1 + ScaleIndexKey;
		}

		private static readonly string[] propertyNames = new String[]{ "ScaleIndex", "Index" };

		/// <summary>
		/// -1 is the default for both, and it is the lowest value the setters accept.
		/// </summary>
		private int scaleIndex = -1, index = -1;
		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[]{ });

		public DirectDelayedReference(DelayedReferenceType referenceType,
			string propertyName, int scaleIndex, int index,
			int gaugeIndex)
			: base(referenceType, propertyName, gaugeIndex)
		{
			this.scaleIndex = scaleIndex;
			this.index = index;
		}

		public DirectDelayedReference()
		{
		}

		/// <summary>
		/// Looks up the named property on the element with TypeDescriptor, then initializes from
		/// that descriptor.
		/// </summary>
		public DirectDelayedReference(string propertyName, IElement element)
			: this()
		{
			PropertyDescriptor properties =
				TypeDescriptor.GetProperties(element, true)[propertyName];

			Initialize(properties, element);
		}

		public DirectDelayedReference(PropertyDescriptor property, IElement element)
			: this()
		{
			Initialize(property, element);
		}

        [DefaultValue(-1)]
		public int ScaleIndex
		{
			get { return this.scaleIndex; }
			set 
			{
				// -1 passes the check, so a caller can put the property back to its default value.
				if (value < -1) throw new ArgumentOutOfRangeException();

				// The field takes the value that the manager returns, and the manager marks the
				// slot as set, which drives ShouldSerializeScaleIndex and Save.
				this.scaleIndex = this.propertyManager.Set<int>(value, PropertyKeys.ScaleIndexKey);
			}
		}

        [DefaultValue(-1)]
		public int Index
		{
			get { return this.index; }
			set 
			{
				if (value < -1) throw new ArgumentOutOfRangeException();

				this.index = this.propertyManager.Set<int>(value, PropertyKeys.IndexKey);
			}
		}

		/// <summary>
		/// Each position is shifted by one so that -1 maps to 0, then weighted by a power of ten;
		/// for example, type 2, gauge 0, scale 1 and index 3 give 2000 + 100 + 20 + 4 = 2124.
		/// PropertyName is left out, but references that are equal always share these fields, so
		/// they always share this hash.
		/// </summary>
		public override int GetHashCode()
		{
			return (int)this.ReferenceType * 1000 +
				((this.GaugeIndex - -1) * 100) +
				((this.ScaleIndex - -1) * 10) +
				((this.Index - -1)* 1);
		}

		/// <summary>
		/// Настраиваю свойство ScaleIndex
		/// По важности/убыванию:
		/// находим вложенный Section
		/// находим вложенный Strip
		/// находим вложенный Indicator
		/// </summary>
		protected override void DoInitialize(PropertyDescriptor descriptor, IElement element)
		{
			base.DoInitialize(descriptor, element);

			// The scale position is taken from the element before the element-specific index, so
			// it is set even when the element is none of the three kinds below. Both go through
			// their properties, so Save writes them.
			ScaleIndex = GetScaleIndex(element);

			// A Scale element, or any other element, keeps its current Index, which is -1 on a new
			// instance.
			if (element is Strip)
			{
				Strip strip = (Strip)(element);
				this.Index = strip.RelatedScale.GetStrips().IndexOfStrip(strip);
				return;
			}

			if (element is Section)
			{
				Section section = (Section)(element);
				this.Index = section.RelatedScale.Sections.IndexOf(section);
				return;
			}

			if (element is Indicator)
			{
				Indicator indicator = (Indicator)(element);
				this.Index = indicator.RelatedScale.Indicators.IndexOf(indicator);
				return;
			}
		}

		/// <summary>
		/// The position in its gauge of the scale the element is on (the scale itself for a
		/// scale); NullIndex when it is on none.
		/// </summary>
		private static int GetScaleIndex(IElement element)
		{
			// A Scale element starts as its own scale; any of the three scale-bound kinds replaces
			// that with its RelatedScale.
			Scale scale = element as Scale;
			if (element is Strip)
				scale = ((Strip)element).RelatedScale;
			else if (element is Section)
				scale = ((Section)element).RelatedScale;
			else if (element is Indicator)
				scale = ((Indicator)element).RelatedScale;
			// A missing scale, or an owner that isn't a Gauge, yields NullIndex.
			return (scale != null && scale.RelatedGauge is Gauge) ? ((Gauge)scale.RelatedGauge).GetScales().IndexOf(scale) : NullIndex;
		}

		public override bool Equals(object obj)
		{
			// Any object that is not a DirectDelayedReference turns into null here and so compares
			// unequal.
			return this == obj as DirectDelayedReference;
		}

		public static bool operator ==(DirectDelayedReference lhs, DirectDelayedReference rhs)
		{
			// The null checks come first, so the field comparisons below never dereference null.
			if (ReferenceEquals(lhs, null)) return ReferenceEquals(rhs, null);
			if (ReferenceEquals(rhs, null)) return false;

			if (lhs.ReferenceType != rhs.ReferenceType) return false;
			if (lhs.GaugeIndex != rhs.GaugeIndex) return false;
			if (lhs.ScaleIndex != rhs.ScaleIndex) return false;
			if (lhs.Index != rhs.Index) return false;

			return (lhs.PropertyName == rhs.PropertyName);

		}

		public static bool operator !=(DirectDelayedReference lhs, DirectDelayedReference rhs)
		{
			return !(lhs == rhs);
		}
		
		#region Заморочки IPropertyManagerContainer
		private PropertyManager.ContainerCollection GetContainers()
		{
			return null;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This manager is written at the given level and index before the base class writes at
			// level + 1, and RestorePropertyManagers reads in that same order.
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The flags are ORed, so a set or dirty slot in either this manager or the base class
			// reports true.
			isAnyPropertySet = isAnyPropertySet || propertyManager.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty || propertyManager.IsAnyDirty;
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
		#endregion

		#region Сохранение и загрузка

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);

			// Save and Load handle the base class, then the manager, then ScaleIndex, then Index,
			// so both methods must keep this order.
			propertyManager.Save(writer);

			if (propertyManager.ShouldSerialize(writer, PropertyKeys.ScaleIndexKey))
				writer.Write("ScaleIndex", scaleIndex);

			if (propertyManager.ShouldSerialize(writer, PropertyKeys.IndexKey))
				writer.Write("Index", index);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);

			propertyManager.Load(reader);

			// This is true unless the reader style has KeepOldValues; in that case, any index
			// missing from the stream is reset to -1 instead of keeping its current value.
			bool h = ((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0);
			bool u = false;

			if (propertyManager.ShouldSerialize(reader, PropertyKeys.ScaleIndexKey))
			{
				int ad = 0;
				u = reader.Read("ScaleIndex", ref ad);
				if (u)
					this.scaleIndex = propertyManager.Set<int>(ad, PropertyKeys.ScaleIndexKey);
			}

			// For example, if the reader has no KeepOldValues style and the stream has no
			// "ScaleIndex" entry, ScaleIndex returns to -1.
			if (h && !u)
			{
				ResetScaleIndex();
			}

			bool w = false;

			if (propertyManager.ShouldSerialize(reader, PropertyKeys.IndexKey))
			{
				int g = 0;
				w = reader.Read("Index", ref g);
				if (w)
					this.index = propertyManager.Set<int>(g, PropertyKeys.IndexKey);
			}

			if (h && !w)
			{
				ResetIndex();
			}
		}

		#endregion

		#region Нередактируемые ScaleIndex и Index

		/// <summary>
		/// The component model finds this private method and ResetScaleIndex by their names, and
		/// the designer uses them to decide whether to serialize the property and how to reset it.
		/// </summary>
		private bool ShouldSerializeScaleIndex()
		{
			return this.propertyManager.IsSet(PropertyKeys.ScaleIndexKey);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetScaleIndex()
		{
			// Clears the manager's set flag for this slot and stores the -1 default that the
			// manager returns.
			scaleIndex = this.propertyManager.Reset<int>(PropertyKeys.ScaleIndexKey, -1);
		}

		private bool ShouldSerializeIndex()
		{
			return this.propertyManager.IsSet(PropertyKeys.IndexKey);
		}

		/// <summary>
		/// <seealso cref="ResetScaleIndex()"/>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetIndex()
		{
			this.index = this.propertyManager.Reset<int>(PropertyKeys.IndexKey, -1);
		}

		#endregion
	}
}
