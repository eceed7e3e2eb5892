/*
 * Value wraps a double CurrentValue and a NullValue and sends their assignments through a
 * PropertyManager, which decides the stored value and tracks whether each property is set or
 * dirty. The conversion and equality operators, Equals, IComparable and IFormattable all work on
 * CurrentValue alone. Save writes the manager's own data first, then each property the manager
 * says should be serialized. Load reads in the same order and, unless the reader's style has
 * KeepOldValues, resets any property it did not read to 0.0. The IPropertyManagerContainer members
 * forward to protected virtual methods, so subclasses can extend state saving, restoring and dirty
 * tracking.
 */
using System;
using System.ComponentModel;
using System.IO;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge
{
	[TypeConverter(typeof(NumericalValueConverter))]
	public abstract class Value : IDisposable, IComparable, IFormattable, IPersistable, IPropertyManagerContainer
	{
                /// <summary>
                /// The static constructor fills _propertyNames before any instance is created, so
                /// the array is ready here. Its positions must match the PropertyIndex constants.
                /// </summary>
                private PropertyManager _propertyManager = new PropertyManager(_propertyNames, new int[0]);
                private double _currentValue;
                private double _nullValue;
                private static readonly string[] _propertyNames;
		
		// properties
		[EldevexDocumentation(true)]
		[Browsable(false)]
		public double CurrentValue
		{
			get { return _currentValue; }
			// Only subclasses can change the value, and the field stores whatever Set returns
			// rather than the incoming value directly.
			protected set { _currentValue = _propertyManager.Set(value, PropertyIndex.CurrentValueIndex); }
		}
		public double NullValue
		{
			get { return _nullValue; }
			set { _nullValue = _propertyManager.Set(value, PropertyIndex.NullValueIndex); }
		}

		// casting
		public static explicit operator Value(double value)
		{
			// Converting a double creates a NumericalValue.
			return new NumericalValue(value, 0.0, false);
		}
		public static explicit operator double(Value value)
		{
			// A null Value throws NullReferenceException here.
			return value.CurrentValue;
		}
		public static bool operator ==(Value lhs, double rhs)
		{
			// Casting to object avoids calling this operator again. Because the comparison uses
			// double ==, a CurrentValue of NaN never equals NaN.
			if ((object)lhs == null)
				return false;
			else
				return lhs.CurrentValue == rhs;
		}
		public static bool operator !=(Value lhs, double rhs)
		{
			return ! (lhs == rhs);
		}
		public static bool operator ==(Value lhs, Value rhs)
		{
			// Two null references are equal. A single null is unequal to any instance.
			if ((object)lhs == null && (object)rhs == null)
				return true;
			if ((object)lhs == null || (object)rhs == null)
				return false;
			else
				return lhs.CurrentValue == rhs.CurrentValue;
		}
		public static bool operator !=(Value lhs, Value rhs)
		{
			return ! (lhs == rhs);
		}
                /// <summary>
                /// A boxed double is compared with CurrentValue, so a Value holding 5.0 equals
                /// (object)5.0 but not (object)5, because a boxed int is not a double.
                /// </summary>
                public override bool Equals(object obj)
                {
                        if (obj is Value)
                                return this == (Value)obj;
                        if (obj is double)
                                return this == (double)obj;
                        return false;
                }

		// release resources
		public virtual void Dispose()
		{
                }

		// IFormattable implementation
		string IFormattable.ToString(string format, IFormatProvider formatProvider)
		{
			return CurrentValue.ToString(format, formatProvider);
		}

                // IComparable implementation
                int IComparable.CompareTo(object obj)
                {
                        if (obj is Value)
                                return CurrentValue.CompareTo(((Value)obj).CurrentValue);
                        // Double.CompareTo(object) returns 1 for null and throws ArgumentException
                        // for any object that is not a double.
                        return CurrentValue.CompareTo(obj);
                }

		// IPropertyManagerContainer implementation
                private PropertyManager.ContainerCollection GetChildContainers()
                {
                        // Value holds no nested containers.
                        return null;
                }
                [CLSCompliant(false)]
                protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
                {
                        // The manager writes its state at the given level and index, and then the
                        // set and dirty flags are reported to the caller.
                        _propertyManager.SaveState(savedPropertyManagers, level, index);
                        isAnyPropertySet = _propertyManager.IsAnySet;
                        isAnyPropertyDirty = _propertyManager.IsAnyDirty;
                }
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}
                [CLSCompliant(false)]
                protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
                {
                        _propertyManager.RestoreFromState(savedPropertyManagers, level, index);
                }
		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}
                protected virtual void ResetDirty()
                {
                        _propertyManager.ResetDirty();
                }
		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}
                protected virtual void MakeSetDirty()
                {
                        _propertyManager.MakeSetDirty();
                }
		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}
                // IPersistable implementation
		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			// The manager's data goes first because Load reads it back in the same order before
			// the properties.
			_propertyManager.Save(writer);

			// save properties
			if (_propertyManager.ShouldSerialize(writer, PropertyIndex.CurrentValueIndex))
				writer.Write("CurrentValue", _currentValue);
			if (_propertyManager.ShouldSerialize(writer, PropertyIndex.NullValueIndex))
				writer.Write("NullValue", _nullValue);
		}
		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}
		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			_propertyManager.Load(reader);

			// invalidate ShouldSerializeXXX values
			bool restoreShouldSerializeState = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

			// isRead stays false when the manager says the property was not serialized, which
			// makes the reset below apply.
			bool isRead = false;
			if (_propertyManager.ShouldSerialize(reader, PropertyIndex.CurrentValueIndex))
			{
				double currentValue = 0;
				// The local starts at 0 and is copied to the field only if Read reports success.
				isRead = reader.Read("CurrentValue", ref currentValue);
				if (isRead)
					_currentValue = _propertyManager.Set(currentValue, PropertyIndex.CurrentValueIndex);
			}
			// For example, with the default style and no "CurrentValue" entry, CurrentValue
			// becomes 0.0. With KeepOldValues set, the earlier value stays.
			if (restoreShouldSerializeState && !isRead)
				ResetCurrentValue();

			// Clearing isRead stops a successful CurrentValue read from suppressing the NullValue
			// reset.
			isRead = false;
			if (_propertyManager.ShouldSerialize(reader, PropertyIndex.NullValueIndex))
			{
                        	double nullValue = 0;
				isRead = reader.Read("NullValue", ref nullValue);
				if (isRead)
					_nullValue = _propertyManager.Set(nullValue, PropertyIndex.NullValueIndex);
                        }
			if (restoreShouldSerializeState && !isRead)
				ResetNullValue();
		}

		// serialization / designer functions and statements
		private bool ShouldSerializeCurrentValue()
		{
			// Private ShouldSerialize and Reset methods follow the WinForms designer naming
			// pattern, which finds them by reflection.
			return _propertyManager.IsSet(PropertyIndex.CurrentValueIndex);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCurrentValue()
		{
			// The default 0.0 is passed to the manager, and its returned value is stored.
			_currentValue = _propertyManager.Reset(PropertyIndex.CurrentValueIndex, 0.0);
		}
		private bool ShouldSerializeNullValue()
		{
			return _propertyManager.IsSet(PropertyIndex.NullValueIndex);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetNullValue()
		{
			_nullValue = _propertyManager.Reset(PropertyIndex.NullValueIndex, 0.0);
                }

                static Value()
		{
                        _propertyNames = new string[] { "CurrentValue", "NullValue" };
		}
                /// <summary>
                /// These indexes select the entries in _propertyNames and the slots the manager
                /// tracks.
                /// </summary>
                private static class PropertyIndex
                {
                        public const int CurrentValueIndex = 0;
                        public const int NullValueIndex = 1;
                }
        }
}
