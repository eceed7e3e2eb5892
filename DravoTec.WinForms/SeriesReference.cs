using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Provides a way to reference a series, by index or data field.
	/// </summary>
	public class SeriesReference : IPersistable, IRequiresAmbient, IPropertyManagerContainer
	{
		private int _seriesRefIndex;
		private DataField _seriesRefDataField;
		private EventHandler _onSeriesChanging;
		private EventHandler _onSeriesChanged;

		/// <summary>
		/// Slot 0 of the manager tracks SeriesIndex and slot 1 tracks DataField, matching the order
		/// of _pn and the SeriesFlags constants; reordering either breaks the set and serialize
		/// checks.
		/// </summary>
		private PropertyManager _pm = new PropertyManager(_pn, new int[0]);
		private static readonly string[] _pn = new string[]
		{
			nameof(SeriesIndex), nameof(DataField)
		};

		private static class SeriesFlags { public const int Primary = 0, Secondary = 1; }

		internal SeriesReference()
		{
			_seriesRefIndex = -1;
		}

		internal SeriesReference(IAmbient ambient)
			: this()
		{
			Ambient = ambient;
		}

		private IAmbient _ambient;

		/// <summary>
		/// Pointer to parent chart.
		/// </summary>
		internal IAmbient Ambient
		{
			get
			{
				return _ambient;
			}

			private set
			{
				_ambient = value;
			}
		}

		/// <summary>
		/// Finds the series attributes referenced by this object.
		/// </summary>
		/// <returns>The referenced series attributes, or null if none matches.</returns>
		internal SeriesAttributes FindSeriesAttributes(Collection<SeriesAttributes> series)
		{
			// An explicitly set index wins over the data field; it is used unchecked, so an index
			// of -1 or one past the end of the collection throws rather than returning null.
			if (_pm.IsSet((int)SeriesFlags.Primary))
				return series[_seriesRefIndex];
			if (_seriesRefDataField != null)
			{
				// Returns the first series whose X or Y binding is this field, so when several
				// series share it the earliest in the collection is chosen.
				foreach (SeriesAttributes sa in series)
					if (sa.Bindings.X == _seriesRefDataField || sa.Bindings.Y == _seriesRefDataField)
						return sa;
				return null;
			}
			else
				return null;
		}

		internal LegendItemReference CreateLegendItemReference(SeriesAttributesCollection series)
		{
			SeriesAttributes sa = FindSeriesAttributes(series);
			if (sa != null)
				return new LegendItemReference(series, sa.Series);
			else
				return null;
		}

		#region Ambient-wired properties
		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			Ambient = ambient;
		}
		#endregion

		#region Run-Time Suspendable Properties

		/// <summary>
		/// Series index.
		/// </summary>
		[DefaultValue(-1)]
		public int SeriesIndex
		{
			get
			{
				// When no index was set explicitly, the index is derived from the data field
				// match, so reading it can return a series number while ShouldSerializeSeriesIndex
				// stays false.
				if (!_pm.IsSet((int)SeriesFlags.Primary) && Ambient != null)
				{
					SeriesAttributes sa = FindSeriesAttributes(((Chart)Ambient).RawSeriesAttributes);
					if (sa != null)
						return sa.Series;
				}
				// Falls back to the stored value, which is -1 unless set or loaded.
				return _seriesRefIndex;
			}

			set
			{
				// Changing is raised before the stored value moves and Changed after, so handlers
				// can compare the old and new series.
				if (_onSeriesChanging != null)
					_onSeriesChanging.Invoke(this, EventArgs.Empty);
				// Setting the index marks the Primary flag, which makes it override any data field
				// from then on, even if the value set is -1.
				_seriesRefIndex = _pm.Set<int>(value, (int)SeriesFlags.Primary);
				if (_onSeriesChanged != null)
					_onSeriesChanged.Invoke(this, EventArgs.Empty);
			}
		}
		private bool ShouldSerializeSeriesIndex() { return _pm.IsSet((int)SeriesFlags.Primary); }

		/// <summary>
		/// Resets value of the <see cref="SeriesIndex"/> property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSeriesIndex()
		{
			// Reset clears the Primary flag and restores -1, letting the data field drive the
			// lookup again; no change events are raised here.
			_seriesRefIndex = _pm.Reset((int)SeriesFlags.Primary, -1);
		}

		/// <summary>
		/// Series data field.
		/// </summary>
		public DataField DataField
		{
			get
			{
				return _seriesRefDataField;
			}

			set
			{
				if (_onSeriesChanging != null)
					_onSeriesChanging.Invoke(this, EventArgs.Empty);
				_seriesRefDataField = _pm.Set<DataField>(value, (int)SeriesFlags.Secondary);
				if (_onSeriesChanged != null)
					_onSeriesChanged.Invoke(this, EventArgs.Empty);
			}
		}
		#endregion
		#region Run-Time Events
		/// <summary>
		/// Raised when series change is about to be made.
		/// </summary>
		public event EventHandler OnSeriesChanging
		{
			add
			{
				EventHandler original;
				EventHandler combined;
				// Lock-free subscription: retry until no other thread replaced the delegate
				// between reading and swapping it.
				do
				{
					original = _onSeriesChanging;
					combined = (EventHandler)System.Delegate.Combine(original, value);
				}
				while (original != System.Threading.Interlocked.CompareExchange(ref _onSeriesChanging, combined, original));
			}
			remove
			{
				EventHandler original;
				EventHandler combined;
				do
				{
					original = _onSeriesChanging;
					combined = (EventHandler)System.Delegate.Remove(original, value);
				}
				while (original != System.Threading.Interlocked.CompareExchange(ref _onSeriesChanging, combined, original));
			}
		}
		/// <summary>
		/// Raised when series change has been made.
		/// </summary>
		public event EventHandler OnSeriesChanged
		{
			add
			{
				EventHandler original;
				EventHandler combined;
				do
				{
					original = _onSeriesChanged;
					combined = (EventHandler)System.Delegate.Combine(original, value);
				}
				while (original != System.Threading.Interlocked.CompareExchange(ref _onSeriesChanged, combined, original));
			}
			remove
			{
				EventHandler original;
				EventHandler combined;
				do
				{
					original = _onSeriesChanged;
					combined = (EventHandler)System.Delegate.Remove(original, value);
				}
				while (original != System.Threading.Interlocked.CompareExchange(ref _onSeriesChanged, combined, original));
			}
		}
		#endregion
		#region IPersistable Members
		private PropertyManager.ContainerCollection _cc
		{
			get
			{
				// Built on every access, so it always reflects the current DataField; DataField is
				// cast to IPropertyManagerContainer, so a field that does not implement it fails
				// the cast.
				PropertyManager.ContainerCollection cc = new PropertyManager.ContainerCollection(1);
				cc.Add((IPropertyManagerContainer)DataField, (int)SeriesFlags.Secondary);
				return cc;
			}
		}

		/// <summary>
		/// Resolves the internal properties using the stack of property managers.
		/// </summary>
		/// <param name="savedPropertyManagers">The saved property managers.</param>
		/// <param name="level">The level of the stack, where this object was saved.</param>
		/// <param name="index">The index of the object on the stack where this object was saved.</param>
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers,
			int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Own state is written at this level before nested containers are written at level +
			// 1, and RestorePropertyManagers reads in the same order.
			_pm.SaveState(savedPropertyManagers, level, index);

			// Both outputs start false and are only raised by nested containers.
			isAnyPropertySet = isAnyPropertyDirty = false;
			_cc.ResolveNestedProperties(ref _pm, savedPropertyManagers, level + 1, 0, reverseOperations,
				ref isAnyPropertySet, ref isAnyPropertyDirty);
		}
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter p1, int p2, int p3, bool p4,
			out bool p5, out bool p6)
		{
			ResolveNestedProperties(p1, p2, p3, p4, out p5, out p6);
		}
		/// <summary>
		/// Restores the property managers.
		/// </summary>
		/// <param name="savedPropertyManagers">The saved property managers.</param>
		/// <param name="level">The level of the stack, where this object was saved.</param>
		/// <param name="index">The index of the object on the stack where this object was saved.</param>
		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers,
			int level, int index, bool reverseOperations)
		{
			_pm.RestoreFromState(savedPropertyManagers, level, index);
			_cc.RestorePropertyManagers(ref _pm, savedPropertyManagers, level + 1, 0, reverseOperations);
		}
		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader p1, int p2, int p3, bool p4)
		{
			RestorePropertyManagers(p1, p2, p3, p4);
		}
		/// <summary>
		/// Resets the properties marked as dirty.
		/// </summary>
		protected virtual void ResetDirty()
		{
			_cc.ResetDirty(ref _pm);
		}
		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}
		/// <summary>
		/// Forcefully marks the properties as dirty.
		/// </summary>
		protected virtual void MakeSetDirty()
		{
			_cc.MakeSetDirty(ref _pm);
		}
		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		/// <summary>
		/// Saves object into a formatted property bag
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			_pm.Save(writer);
			if (_pm.ShouldSerialize(writer, (int)SeriesFlags.Primary))
				writer.Write("SeriesIndex", _seriesRefIndex);
			if (_pm.ShouldSerialize(writer, (int)SeriesFlags.Secondary))
				writer.WriteObject("DataField", DataField, null);
		}
		void IPersistable.Save(IPersistWriter writer) { Save(writer); }

		/// <summary>
		/// Loads object from a formatted property bag
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			_pm.Load(reader);
			// Outside nested loading, a property absent from the stream is reset to its default
			// instead of keeping its current value.
			bool resetMissing = (((IPersistBase)reader).Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool valid = false;
			if (_pm.ShouldSerialize(reader, (int)SeriesFlags.Primary))
			{
				// Only used when Read reports success; the 0 is never stored otherwise.
				int seriesIndex = 0;
				valid = reader.Read("SeriesIndex", ref seriesIndex);
				if (valid)
					_seriesRefIndex = _pm.Set<int>(seriesIndex, (int)SeriesFlags.Primary);
			}
			// Covers both a skipped read and a failed one, so the index returns to -1 and the
			// Primary flag is cleared.
			if (resetMissing && !valid)
				ResetSeriesIndex();

			// Reused for the second property so a successful index read does not suppress the data
			// field reset.
			valid = false;
			if (_pm.ShouldSerialize(reader, (int)SeriesFlags.Secondary))
			{
				DataField dataField = (DataField)reader.ReadObject("DataField", _seriesRefDataField, null,
					out valid);
				if (valid)
					_seriesRefDataField = _pm.Set<DataField>(dataField, (int)SeriesFlags.Secondary);
			}
			// Clears the field to null and its Secondary flag, leaving the series reference
			// unresolved unless an index was set.
			if (resetMissing && !valid)
				_seriesRefDataField = _pm.Reset<DataField>((int)SeriesFlags.Secondary, null);
		}
		void IPersistable.Load(IPersistReader reader) { Load(reader); }
		#endregion
	}
}
