/*
 * Keeps the chart settings for one data field: x-axis preference, usage, related field id and
 * preferred color index. A PropertyManager, addressed through the PropertyIndex constants, records
 * which values were explicitly set. The public setters store a value and then ask the owning
 * field's container to invalidate its data, so the chart rebuilds. Save writes only the values the
 * manager selects, and Load reads them back in the same order, resetting any value it did not read
 * unless the reader keeps old values. The IPropertyManagerContainer members save, restore and
 * clear dirty state for this manager and pass each call on to the owning DataField, the only
 * nested container.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using ListChangedType = System.ComponentModel.ListChangedType;

namespace DravoTec.WinForms
{    
	/// <summary>
	/// Chart.Data settings for given data filed
	/// </summary>
	public class ExtendedDataFieldChartSettings : IPersistable, IPropertyManagerContainer
	{
	    // PropertyManager
	    private static readonly string[] staticPropertyNames = { "DataField", "XAxisPreference", "Usage", "RelatedFieldId", "PreferredColorIndex" };
	    /// <summary>
	    /// The names are in the same order as the PropertyIndex constants, so slot 0 is DataField
	    /// and slot 4 is PreferredColorIndex.
	    /// </summary>
	    private PropertyManager propertyManager = new PropertyManager(staticPropertyNames, new int[0]);
		
	    private XAxisPreference xAxisPreference;
		private DataFieldUsage usage;
		private string relatedFieldId;
	    private DataField dataField;
	    private int preferredColorIndex;

	    /// <summary>
	    /// One Reset event instance, with index 0, is shared by every instance and reused for each
	    /// invalidation.
	    /// </summary>
	    private static readonly System.ComponentModel.ListChangedEventArgs resetEvent = new System.ComponentModel.ListChangedEventArgs(ListChangedType.Reset, 0);

	    /// <summary>
	    /// The default is assigned straight to the field rather than through the property manager,
	    /// so it is not recorded as explicitly set and is not saved.
	    /// </summary>
	    private ExtendedDataFieldChartSettings()
		{
			xAxisPreference = XAxisPreference.Grouping;
		}

		internal ExtendedDataFieldChartSettings(DataField dataField) : this()
		{
		    // Routing the field through Set marks slot 0 as set, so Save writes the owning
		    // DataField.
		    this.dataField = propertyManager.Set(dataField, (int)PropertyIndex.DataField2);
		}

		#region Properties
        
	    private DataField DataField
	    {
	        get { return dataField; }
	    }

	    [DefaultValue(XAxisPreference.Grouping)]
		public XAxisPreference XAxisPreference 
		{
			get { return xAxisPreference; }
			set
			{
				// The value is stored before InvalidateDataFields runs, so the container's rebuild
				// sees the new preference.
				xAxisPreference = propertyManager.Set(value, (int)PropertyIndex.XAxisPreference2);
                InvalidateDataFields();
			}
		}

		public DataFieldUsage Usage 
		{
			get { return usage; }
			set
			{
				usage = propertyManager.Set(value, (int)PropertyIndex.Usage2);
                InvalidateDataFields();
			}
		}

		public string RelatedFieldId 
		{
			get { return relatedFieldId; }
			set
			{
				relatedFieldId = propertyManager.Set(value, (int)PropertyIndex.RelatedFieldId2);
                InvalidateDataFields();
			}
		}

	    /// <summary>
	    /// Unlike the public properties, assigning a color index does not invalidate the
	    /// container's data.
	    /// </summary>
	    private int PreferredColorIndex
	    {
            get { return preferredColorIndex; }
            set
            {
                preferredColorIndex = propertyManager.Set(value, (int)PropertyIndex.PreferredColorIndex2);
            }
        }

		#endregion

	    private void InvalidateDataFields()
	    {
		    // The data field must implement IDataFieldEx for this cast; when the field has no
		    // container, nothing is invalidated.
		    IDataFieldContainer container = ((IDataFieldEx)dataField).Container;
	        if (container != null)
	        {
                container.InvalidateData(resetEvent);
	        }
	    }

        
        /// <summary>
        /// Returns the explicitly set color index if there is one. Otherwise it takes the caller's
        /// candidate and moves it past any index set on other fields when the two collide. Example:
        /// candidate 2 with sibling indices 2 and 5 gives a conflict, a maximum of 5, and a result
        /// of 5 + 2 + 1 = 8.
        /// </summary>
        internal void AdvanceColorIndex(ref int preferredColorIndex)
        {
            if (propertyManager.IsSet((int)PropertyIndex.PreferredColorIndex2))
            {
                preferredColorIndex = this.PreferredColorIndex;
                return;
            }

            // Unlike InvalidateDataFields, this step expects the field to already belong to a
            // container.
            DataFieldCollection dataFields = ((IDataFieldEx)dataField).Container.DataFields;
            // Starting from 0 means negative indices never raise the maximum used to skip past
            // collisions.
            int preference = 0;
            bool conflict = false;
            foreach (DataField df in dataFields)
            {
                ExtendedDataFieldChartSettings extendedSettings = df.GetChartExtendedSettings();
                // Only explicitly set indices count. Fields whose index was never assigned cannot
                // cause a conflict.
                if (extendedSettings.propertyManager.IsSet((int)PropertyIndex.PreferredColorIndex2))
                {
                    int tindex = extendedSettings.PreferredColorIndex;
                    if (preferredColorIndex == tindex)
                    {
                        conflict = true;
                    }
                    if (tindex > preference)
                    {
                        preference = tindex;
                    }
                }
            }

            if (conflict)
            {
                // Adding the candidate to the largest set index plus one puts the result above
                // every explicitly set index seen.
                preferredColorIndex = preference + preferredColorIndex + 1;
            }
            // Storing through the property marks the index as set, so later calls return early and
            // other fields treat it as taken.
            this.PreferredColorIndex = preferredColorIndex;
        }

		#region Resolving, Resetting, committing (IPropertyManagerContainer)
		/// <summary>
		/// A new one-entry collection is built on every access, holding only the owning data field
		/// at position 0.
		/// </summary>
		private PropertyManager.ContainerCollection Containers
		{
			get
			{
				PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
				containers.Add((IPropertyManagerContainer)dataField, 0);
				return containers;
			}
		}

		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This manager's state is written at the current level first, and the data field's
			// state goes one level deeper at index 0. RestorePropertyManagers reads them in that
			// same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			// Both flags start false, and the nested call receives them by reference to update.
			isAnyPropertySet = isAnyPropertyDirty = false;
			Containers.ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		/// <summary>
		/// The explicit interface member only forwards to the protected virtual method, so
		/// subclasses change behavior by overriding that method.
		/// </summary>
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// The order must mirror ResolveNestedProperties: own state at this level, then the
			// data field at level + 1.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			Containers.RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty()
		{
			// The dirty reset covers this manager and the owning data field through the container
			// collection.
			Containers.ResetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}


		protected virtual void MakeSetDirty()
		{
			Containers.MakeSetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		#endregion

		#region Persistance

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			// The manager's own state is written before any values, because Load calls
			// propertyManager.Load first and then asks it which values follow.
			propertyManager.Save(writer);

			if (propertyManager.ShouldSerialize(writer, (int)PropertyIndex.DataField2))
			{
				writer.WriteObject("DataField", dataField, null);
			}
			if (propertyManager.ShouldSerialize(writer, (int)PropertyIndex.XAxisPreference2))
			{
				// Enums are written widened to ulong along with their type, so Load can turn them
				// back into the right enum.
				writer.WriteEnum("XAxisPreference", (ulong)xAxisPreference, typeof(XAxisPreference));
			}
			if (propertyManager.ShouldSerialize(writer, (int)PropertyIndex.Usage2))
			{
				writer.WriteEnum("Usage", (ulong)usage, typeof(DataFieldUsage));
			}
			if (propertyManager.ShouldSerialize(writer, (int)PropertyIndex.RelatedFieldId2))
			{
				writer.Write("RelatedFieldId", relatedFieldId);
			}
			if (propertyManager.ShouldSerialize(writer, (int)PropertyIndex.PreferredColorIndex2))
			{
				writer.Write("PreferredColorIndex", preferredColorIndex);
			}
		}


		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			XAxisPreference xAxisPreferenceObj;
			DataFieldUsage usageObj;
			string relatedFieldIdStr;
			int preferredColorIndexInt;
			DataField dataFieldObj;
			// The flag is shared by all properties and is cleared before each one, so one
			// property's result cannot trigger or suppress another's reset.
			bool ifChangedValue = false;
			propertyManager.Load(reader);

			// Defaults are applied only when the reader's style lacks KeepOldValues. With that
			// flag, values the stream does not change stay as they were.
			bool useDefaultValues = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

			if (propertyManager.ShouldSerialize(reader, (int) PropertyIndex.DataField2))
			{
				dataFieldObj = (DataField)reader.ReadObject("DataField", dataField, null, out ifChangedValue);
				if (ifChangedValue)
				{
					dataField = propertyManager.Set(dataFieldObj, (int) PropertyIndex.DataField2);
				}
			}
			// When the stream did not change the field and old values are not kept, the data field
			// reference is reset to null.
			if (useDefaultValues && !ifChangedValue)
			{
				dataField = propertyManager.Reset<DataField>((int) PropertyIndex.DataField2, null);
			}

			ifChangedValue = false;
			if (propertyManager.ShouldSerialize(reader, (int) PropertyIndex.XAxisPreference2))
			{
				xAxisPreferenceObj = (XAxisPreference)reader.ReadEnum("XAxisPreference", typeof(XAxisPreference), out ifChangedValue);
				if (ifChangedValue)
				{
					xAxisPreference = propertyManager.Set(xAxisPreferenceObj, (int) PropertyIndex.XAxisPreference2);
				}
			}
			if (useDefaultValues && !ifChangedValue)
			{
				// Resetting goes through the same method as the designer's reset, so the Grouping
				// default is defined in one place.
				this.ResetXAxisPreference();
			}

			ifChangedValue = false;
			if (propertyManager.ShouldSerialize(reader, (int) PropertyIndex.Usage2))
			{
				usageObj = (DataFieldUsage)reader.ReadEnum("Usage", typeof(DataFieldUsage), out ifChangedValue);
				if (ifChangedValue)
				{
					usage = propertyManager.Set(usageObj, (int) PropertyIndex.Usage2);
				}
			}
			if (useDefaultValues && !ifChangedValue)
			{
				this.ResetUsage();
			}

			ifChangedValue = false;
			if (propertyManager.ShouldSerialize(reader, (int) PropertyIndex.RelatedFieldId2))
			{
				// Primes the target passed by reference to Read, which reports through its return
				// value whether it supplied a value.
				relatedFieldIdStr = null;
				ifChangedValue = reader.Read("RelatedFieldId", ref relatedFieldIdStr);
				if (ifChangedValue)
				{
					relatedFieldId = propertyManager.Set(relatedFieldIdStr, (int) PropertyIndex.RelatedFieldId2);
				}
			}
			if (useDefaultValues && !ifChangedValue)
			{
				this.ResetRelatedFieldId();
			}

			ifChangedValue = false;
			if (propertyManager.ShouldSerialize(reader, (int) PropertyIndex.PreferredColorIndex2))
			{
				// Primes the value passed by reference, as for RelatedFieldId; only a true return
				// from Read stores it.
				preferredColorIndexInt = 0;
				ifChangedValue = reader.Read("PreferredColorIndex", ref preferredColorIndexInt);
				if (ifChangedValue)
				{
					preferredColorIndex = propertyManager.Set(preferredColorIndexInt, (int) PropertyIndex.PreferredColorIndex2);
				}
			}
			if (useDefaultValues && !ifChangedValue)
			{
				this.ResetPreferredColorIndex();
			}
		}

		#endregion


		#region Serialization & Resetting Settings

		#region XAxisPreference

		/// <summary>
		/// These private ShouldSerialize and Reset methods follow the component model naming
		/// pattern that designers look up by reflection to decide what to persist and what to
		/// reset.
		/// </summary>
		private bool ShouldSerializeXAxisPreference()
		{
			return propertyManager.IsSet((int) PropertyIndex.XAxisPreference2);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetXAxisPreference()
		{
			// The Grouping default matches the constructor and the DefaultValue attribute on the
			// property.
			xAxisPreference = propertyManager.Reset<XAxisPreference>((int) PropertyIndex.XAxisPreference2, XAxisPreference.Grouping);
		}

		#endregion

		#region Usage

		private bool ShouldSerializeUsage()
		{
			return propertyManager.IsSet((int) PropertyIndex.Usage2);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUsage()
		{
			// Usage falls back to DataFieldUsage.Default. No setter side effect runs here, so the
			// container is not invalidated.
			usage = propertyManager.Reset<DataFieldUsage>((int) PropertyIndex.Usage2, DataFieldUsage.Default);
		}

		#endregion

		#region RelatedFieldId

		private bool ShouldSerializeRelatedFieldId()
		{
			return propertyManager.IsSet((int) PropertyIndex.RelatedFieldId2);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRelatedFieldId()
		{
			// The related field id goes back to null rather than an empty string.
			relatedFieldId = propertyManager.Reset<string>((int) PropertyIndex.RelatedFieldId2, null);
		}

		#endregion

		#region PreferredColorIndex

        private bool ShouldSerializePreferredColorIndex()
        {
            return propertyManager.IsSet((int)PropertyIndex.PreferredColorIndex2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetPreferredColorIndex()
        {
            // Zero is the stored default color index. It is written straight to the field, so no
            // invalidation happens here either.
            preferredColorIndex = propertyManager.Reset<int>((int)PropertyIndex.PreferredColorIndex2, 0);
        }

        #endregion

        #endregion

        #region Helper classes

        /// <summary>
        /// Slot numbers into the property manager. They must stay in step with the order of
        /// staticPropertyNames.
        /// </summary>
        private static class PropertyIndex
        {
            public const int DataField2 = 0;
            public const int XAxisPreference2 = 1;
            public const int Usage2 = 2;
            public const int RelatedFieldId2 = 3;
            public const int PreferredColorIndex2 = 4;
        }

		#endregion
	}

}
