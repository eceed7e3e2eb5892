/*
 * Represents a gauge element that can sit in an ElementItemCollection and records its position
 * there as an Index property. A per-instance property manager tracks whether Index is set or
 * dirty. Saving, loading, state save/restore and dirty tracking each handle this manager alongside
 * the base class's own. SetCollection keeps the collection reference and the index consistent with
 * each other.
 */
using System;

namespace DravoTec.WinForms.Gauge.Primitives
{
	[System.ComponentModel.TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.GaugeExpandableConverter))]
	public class BaseElementItem : DravoTec.WinForms.Gauge.BaseElement, DravoTec.WinForms.Gauge.Primitives.IElementItem, ITreeElement, IElement, DravoTec.WinForms.Gauge.Designer.Services.IGaugeServiceProviderContainer, SysaVo.WinForms.Internal.IPersistable, SysaVo.WinForms.Internal.IPropertyManagerContainer
	{
		internal BaseElementItem(System.Drawing.Color color)
			: base(color)
		{
			// Slot 0 of the manager matches the single entry in propertyIDs, and every Index
			// access below uses slot 0.
			this.propertyManager = new SysaVo.WinForms.Internal.PropertyManager(propertyIDs, new int[0]);
			// An index of -1 means the item belongs to no collection, which is the pairing
			// SetCollection enforces.
			this.index = -1;
		}

		internal BaseElementItem()
			: this(System.Drawing.Color.Empty)
		{
		}

		internal override BaseGauge GetGauge()
		{
			throw new System.NotImplementedException("Should never be called.");
		}

		ElementItemCollection IElementItem.Collection
		{
			get
			{
				return this.collection;
			}
		}

		[System.ComponentModel.DefaultValue(-1)]
		private int Index
		{
			get
			{
				return this.index;
			}
			set
			{
				// The field takes whatever Set returns for slot 0, so the manager also records
				// that Index was explicitly set.
				this.index = this.propertyManager.Set(value, 0);
			}
		}

		void IElementItem.SetCollection(ElementItemCollection newElementItemCollection, int newIndex)
		{
			// A null collection requires index -1, and a real collection requires an index of 0 or
			// more; for example, (null, 3) and (collection, -1) both throw.
			if (newElementItemCollection == null && newIndex != -1)
				throw new System.ArgumentException();
			if (newElementItemCollection != null && newIndex < 0)
				throw new System.ArgumentException();
			// Both fields are written directly, bypassing the manager, so a collection move does
			// not mark Index as set.
			this.index = newIndex;
			this.collection = newElementItemCollection;
		}


		[System.CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This manager is written at the given level before the base writes its own at level +
			// 1; RestorePropertyManagers reads them in the same order, so the two methods must
			// stay in step.
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The base's flags are ORed with this manager's, so a set or dirty property at either
			// level is reported.
			isAnyPropertySet |= this.propertyManager.IsAnySet;
			isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
		}

		[System.CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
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

		[System.CLSCompliant(false)]
		protected override void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			base.Save(writer);
			this.propertyManager.Save(writer);
			if (this.propertyManager.ShouldSerialize(writer, 0))
				writer.Write("Index", this.index);
		}

		[System.CLSCompliant(false)]
		protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			base.Load(reader);
			this.propertyManager.Load(reader);
			// On a full (non-merge) load, an Index that is absent or fails to read reverts to -1,
			// while a merge keeps the current value.
			bool isFullLoad = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.Merge) == 0;
			bool isReadOk = false;
			if (this.propertyManager.ShouldSerialize(reader, 0))
			{
				int value = 0;
				isReadOk = reader.Read("Index", ref value);
				if (isReadOk)
					this.index = propertyManager.Set(value, 0);
			}
			if (isFullLoad && !isReadOk)
				this.ResetIndex();
		}

		/// <summary>
		/// Together with ResetIndex, this follows the component-model ShouldSerialize/Reset naming
		/// pattern for the Index property.
		/// </summary>
		private bool ShouldSerializeIndex()
		{
			return this.propertyManager.IsSet(0);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetIndex()
		{
			// Slot 0 is cleared, with -1 passed as the default that the field takes back.
			this.index = this.propertyManager.Reset(0, -1);
		}

		#region Constants

		private static readonly string[] propertyIDs = { "Index" };

		#endregion

		#region Fields

		private SysaVo.WinForms.Internal.PropertyManager propertyManager;
		private ElementItemCollection collection;
		private int index = -1;
		#endregion
	}
}
