/*
 * Decides whether a data point matches by choosing one number for it and passing that number to
 * the subclass's Evaluate(double). The number is the point's X, Y or YFrom value, or a value read
 * from a data field. Inactive conditions and values that DataUnit reports as hidden give false. A
 * PropertyManager tracks which properties are explicitly set, by index 0 to 3. That index drives
 * Save/Load and the nested state save/restore, where DataField is the one nested container.
 * Setters and resets call OnChanged, which asks the owning host, if there is one, to Apply2.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Data;

namespace DravoTec.WinForms {
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class Condition : System.MarshalByRefObject, 
		IPropertyManagerContainer, IPersistable
		, DravoTec.WinForms.Internal.ICondition
	{
		/// <summary>
		/// The position of each name is the index the property uses with __pm: Inverse 0, Active 1,
		/// DataElement 2, DataField 3. Save, Load, the Reset methods and PropertyIndex all rely on
		/// this order.
		/// </summary>
		private static readonly String[] __propNames = {
										  "Inverse",
										  "Active",
										  "DataElement",
										  "DataField"
									  };
		PropertyManager __pm = new PropertyManager(__propNames, new int[0]);

		/// <summary>
		/// Runs the default constructor first, then records the owner that OnChanged refreshes.
		/// </summary>
		internal Condition(IRefreshable owner) : this()
		{
			host = owner;
		}

		/// <summary>
		/// The defaults are written straight into the fields rather than through __pm, so they do
		/// not count as set and no OnChanged fires. They match the defaults used by ResetActive and
		/// ResetDataElement.
		/// </summary>
		public Condition() 
		{
			__mActive = true;
			__mDataElement = DravoTec.WinForms.DataElement.YValue;
		}

		public abstract bool Evaluate(double value);
		bool DravoTec.WinForms.Internal.ICondition.Evaluate(object obj, DravoTec.WinForms.Internal.IData data, int seriesIndex, int pointIndex) 
		{
			return this.Evaluate(obj, data, seriesIndex, pointIndex);
		}
		/// <summary>
		/// For XValue the value starts as the 1-based point position (pointIndex 2 gives 3), and
		/// that is used only when data.X has no data. DataField converts mDataField.GetValue(obj)
		/// to double; with no field the value stays NaN. IniValue and any unlisted enum value read
		/// from YFrom. Whenever a source with data was chosen, its [seriesIndex, pointIndex] entry
		/// replaces the starting value.
		/// </summary>
		protected internal virtual bool Evaluate(object obj, 
			DravoTec.WinForms.Internal.IData data, int seriesIndex, int pointIndex)
		{
			if (Active)
			{
				DravoTec.WinForms.Internal.IDataElement source = null;
				double value = double.NaN;
				DataElement element = this.DataElement;

				switch(element)
				{
					case DataElement.XValue:
						source = data.X;
						value = pointIndex + 1;
						break;
					case DataElement.YValue:
						source = data.Y;
						break;
					case DataElement.DataField:
						if (mDataField != null)
						{
							value = Convert.ToDouble(mDataField.GetValue(obj));
						}
						break;
					case DataElement.IniValue:
					default:
						source = data.YFrom;
						break;
				}

				if (source != null && source.HasData)
				{
					value = source[seriesIndex, pointIndex];
				}
				
				// Hidden values are filtered out here, so the subclass's Evaluate(double) never
				// sees them.
				if (DataUnit.IsValueHidden(value)) 
				{
					return false;
				} 
				else
				{
					return this.Evaluate(value);
				}
			}
			return false;
		}

		/// <summary>
		/// Builds a fresh one-entry collection on each call, registering DataField under index 3 so
		/// nested operations reach its own property manager.
		/// </summary>
		private PropertyManager.ContainerCollection GetContainers()
		{
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
			containers.Add((IPropertyManagerContainer)DataField, PropertyIndex.DataFieldIndex);
			return containers;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(
			BinaryWriter savedPropertyManagers,
			int level, int index, bool reverseOperations,
			out bool isAnyPropertySet, out bool isAnyPropertyDirty) 
		{
			this.ResolveNestedProperties(savedPropertyManagers,
				level, index, reverseOperations,
				out isAnyPropertySet, out isAnyPropertyDirty);
		}
		/// <summary>
		/// Writes this object's manager state at the given level and index first. It then clears
		/// both flags and lets the nested DataField report into them at level + 1, starting from
		/// index 0.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(
			BinaryWriter savedPropertyManagers,
			int level, int index, bool reverseOperations,
			out bool isAnyPropertySet, out bool isAnyPropertyDirty) 
		{
			this.__pm.SaveState(savedPropertyManagers, level, index);
			isAnyPropertyDirty = isAnyPropertySet = false;
			this.GetContainers().ResolveNestedProperties(ref this.__pm, savedPropertyManagers,
				level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers,
			int level, int index, bool reverseOperations) 
		{
			this.RestorePropertyManagers(savedPropertyManagers,
				level, index, reverseOperations);
		}
		/// <summary>
		/// Reads in the same order the save wrote: own state first, then the nested containers at
		/// level + 1.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers,
			int level, int index, bool reverseOperations) 
		{
			this.__pm.RestoreFromState(savedPropertyManagers, level, index);
			this.GetContainers().RestorePropertyManagers(ref this.__pm, savedPropertyManagers,
				level + 1, 0, reverseOperations);
		}
		
		void IPropertyManagerContainer.ResetDirty() 
		{
			this.ResetDirty();
		}
		protected virtual void ResetDirty() 
		{
			this.GetContainers().ResetDirty(ref this.__pm);
		}
		
		void IPropertyManagerContainer.MakeSetDirty() 
		{
			this.MakeSetDirty();
		}
		protected virtual void MakeSetDirty() 
		{
			this.GetContainers().MakeSetDirty(ref this.__pm);
		}
		
		void IPersistable.Save(IPersistWriter writer) 
		{
			this.Save(writer);
		}
		/// <summary>
		/// Writes the manager's own data before any property, matching Load, which reads __pm
		/// before the properties. Each property is written only when __pm says it should be for
		/// this writer.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer) 
		{
			this.__pm.Save(writer);
			if (this.__pm.ShouldSerialize(writer, 0)) 
			{
				writer.Write("Inverse", this.__mInverse);
			}
			if (this.__pm.ShouldSerialize(writer, 1)) 
			{
				writer.Write("Active", this.__mActive);
			}
			if (this.__pm.ShouldSerialize(writer, 2)) 
			{
				writer.WriteEnum("DataElement", (ulong)this.__mDataElement, typeof(DataElement));
			}
			if (this.__pm.ShouldSerialize(writer, 3)) 
			{
				writer.WriteObject("DataField", this.DataField, null);
			}				
		}

		void IPersistable.Load(IPersistReader reader) 
		{
			this.Load(reader);
		}
		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader) 
		{
			this.__pm.Load(reader);
			// Without the Merge style, every property not found in the input is reset to its
			// default. With Merge, properties that were not read keep their current values.
			bool resetUnset = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.Merge) == 0;

			bool __loc__inverse;
			bool _isSet__loc__inverse = false;
			if (this.__pm.ShouldSerialize(reader, 0)) 
			{
				__loc__inverse = false;
				_isSet__loc__inverse = reader.Read("Inverse", ref __loc__inverse);
				if (_isSet__loc__inverse)
				{
					this.__mInverse = this.__pm.Set(__loc__inverse, 0);
				}
			}
			if (resetUnset && !_isSet__loc__inverse)
			{
				this.ResetInverse();
			}

			bool __loc__active;
			bool _isSet__loc__active = false;
			if (this.__pm.ShouldSerialize(reader, 1)) 
			{
				__loc__active = false;
				_isSet__loc__active = reader.Read("Active", ref __loc__active);
				if (_isSet__loc__active)
				{
					this.__mActive = this.__pm.Set(__loc__active, 1);
				}
			}
			if (resetUnset && !_isSet__loc__active)
			{
				this.ResetActive();
			}

			DataElement __loc__dataElement;
			bool _isSet__loc__dataElement = false;
			if (this.__pm.ShouldSerialize(reader, 2)) 
			{
				__loc__dataElement = (DataElement)reader.ReadEnum("DataElement", typeof(DataElement),
					out _isSet__loc__dataElement);
				if (_isSet__loc__dataElement)
				{
					this.__mDataElement = this.__pm.Set(__loc__dataElement, 2);
				}
			}
			if (resetUnset && !_isSet__loc__dataElement)
			{
				this.ResetDataElement();
			}

			bool _isSet__loc__dataField = false;
			if (this.__pm.ShouldSerialize(reader, 3)) 
			{
				SysaVo.WinForms.Data.DataField __loc__dataField;
				__loc__dataField = 
					(SysaVo.WinForms.Data.DataField)reader.ReadObject("DataField", this.DataField, null, out _isSet__loc__dataField);
				if (_isSet__loc__dataField)
				{
					// Assigns through the property setter so the field's events are rewired and
					// DataElement switches to DataField.
					DataField = this.__pm.Set(__loc__dataField, 3);
				}
			}
			if (resetUnset && !_isSet__loc__dataField)
			{
				// Clears the field through the setter, which also unhooks the old field's events
				// and resets DataElement.
				DataField = this.__pm.Reset<SysaVo.WinForms.Data.DataField>(3, null);
			}
		}
		private bool ShouldSerializeInverse() 
		{
			return this.__pm.IsSet(0);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInverse() 
		{
			// Clears the set flag for index 0 and restores false, then refreshes the host.
			this.__mInverse = this.__pm.Reset<bool>(0, false);
			OnChanged();
		}
		[NotifyParentProperty(true)]
		[SysaVo.WinForms.Internal.XmlDocDescription("Condition.Inverse")]
		[DefaultValue(false)]
		public bool Inverse 
		{
			get 
			{
				return __mInverse;
			}
			set 
			{
				this.__mInverse = this.__pm.Set<bool>(value, 0);
				OnChanged();
			}
		}

		/// <summary>
		/// With no host attached, a change causes no refresh.
		/// </summary>
		protected void PaintInternal() 
		{
			if (host != null) 
			    host.Apply2();
		}

		private bool __mActive;
		private bool ShouldSerializeActive() 
		{
			return this.__pm.IsSet(1);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActive() 
		{
			// Restores true, the same default the constructor uses.
			this.__mActive = this.__pm.Reset<bool>(1, true);
			OnChanged();
		}
		[NotifyParentProperty(true)]
		[DefaultValue(true)]
		[SysaVo.WinForms.Internal.XmlDocDescription("Condition.Active")]
		public bool Active 
		{
			get 
			{
				return __mActive;
			}
			set 
			{
				this.__mActive = this.__pm.Set<bool>(value, 1);
				this.__mActive = value;
				OnChanged();
			}
		}

		private DataElement __mDataElement;
		private bool ShouldSerializeDataElement() 
		{
			return this.__pm.IsSet(2);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDataElement() 
		{
			this.__mDataElement = this.__pm.Reset<DataElement>(2, DravoTec.WinForms.DataElement.YValue);
			OnChanged();
		}

		[NotifyParentProperty(true)]
		[DefaultValue(DravoTec.WinForms.DataElement.YValue)]
		[SysaVo.WinForms.Internal.XmlDocDescription("Condition.DataElement")]
		public DataElement DataElement 
		{
			get 
			{
				return __mDataElement;
			}
			set 
			{
				this.__mDataElement = this.__pm.Set<DataElement>(value, 2);
				this.__mDataElement = value;
				OnChanged();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[NotifyParentProperty(true)]
		public SysaVo.WinForms.Data.DataField DataField 
		{
			get 
			{
				return mDataField;
			}
			// The old field's ReadStart/RowRead handlers are removed and DataElement returns to
			// YValue before the new field is stored. A non-null new field is then hooked up and
			// forces DataElement to DataField, so clearing the field leaves YValue. One assignment
			// can raise OnChanged up to three times. The field must implement IDataFieldEx, since
			// it is cast without a check.
			set 
			{
				if (mDataField != null) 
				{
					IDataFieldEx dfOld = (IDataFieldEx)mDataField;

					dfOld.ReadStart -= new EventHandler(OnReadStart);
					dfOld.RowRead -= new EventHandler(OnReadRow);

					ResetDataElement();
				} 

				mDataField = this.__pm.Set<SysaVo.WinForms.Data.DataField>(value, 3);

				if (mDataField != null)
				{
					IDataFieldEx dfNew = (IDataFieldEx)mDataField;
					dfNew.ReadStart += new EventHandler(OnReadStart);
					dfNew.RowRead += new EventHandler(OnReadRow);
					DataElement = DravoTec.WinForms.DataElement.DataField;
				}

				OnChanged();
			}
		}

		private bool __mInverse;
		private SysaVo.WinForms.Data.DataField mDataField;
		internal IRefreshable host;

		/// <summary>
		/// Empty hooks that derived classes can override to react when the bound field starts
		/// reading and to each row it reads.
		/// </summary>
		protected virtual void OnReadStart(object sender, EventArgs e)
		{
		}
		protected virtual void OnReadRow(object sender, EventArgs e)
		{
		}

		private void OnChanged()
		{
			PaintInternal();
		}

		/// <summary>
		/// These constants must stay in step with the order of __propNames.
		/// </summary>
		private static class PropertyIndex
		{
			public const int InverseIndex = 0;
			public const int ActiveIndex = 1;
			public const int DataElementIndex = 2;
			public const int DataFieldIndex = 3;
		}
	}

}
