/*
 * Holds three settings shared by gauge elements that can be shown, layered and persisted:
 * visibility, layer index and layer cache type. Each has a backing field paired with a slot in a
 * property manager that tracks whether the value is set or dirty. The Visible setter and every
 * Reset method push an invalidation to the owning gauge's tree when there is one. Save and Load
 * handle the three slots in the same order, touching only those the manager says to serialize.
 * Nested state saving, restoring and dirty flags are passed to the manager through explicit
 * interface implementations.
 */
using System;
using System.ComponentModel;
using System.IO;

using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Tree;

using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Primitives
{
	[TypeConverter(typeof(GaugeExpandableConverter))]
	public abstract class BaseViewable : IPersistable, IViewable, IElement, Designer.Services.IGaugeServiceProviderContainer, ILayerIndexed, ILayerableElement, IPropertyManagerContainer
    {
		#region Constructor

		/// <summary>
		/// Starts with layer index -1, the same default that ResetLayerIndex and the DefaultValue
		/// attribute use. The Visible getter also gives the manager IsDefaultVisible, so this false
		/// field alone does not decide what Visible reports.
		/// </summary>
		internal BaseViewable()
		{
			m_layerIndex = -1;
			m_visible = false;
			m_linkDisabled = false;
		}

		#endregion

		internal virtual BaseGauge RelatedGauge
		{
			// GetGauge returns null in this class, so unless a subclass overrides it, invalidation
			// and service lookups do nothing.
			get { return this.GetGauge(); }
		}

		/// <summary>
		/// The gauge of the element; null while it belongs to none.
		/// </summary>
		internal virtual BaseGauge GetGauge()
		{
			return null;
		}

		/// <summary>
		/// Raised by the Visible setter after the value is stored and before the gauge is
		/// invalidated; ResetVisible does not raise it.
		/// </summary>
		internal event EventHandler VisibilityChanged;

		#region Visability members

		internal virtual IViewable ViewableLink
		{
			// With no link, IsLinkedVisible is false and Visible reads this element's own slot.
			get
			{
				return null;
			}
		}
		
		[TypeConverter(typeof(BooleanPropertyConverter))]
		[EldevexDescription("BaseViewable.Visible")]
		[NotifyParentProperty(true)]
		[CategoryType(EldevexCategoryType.Layout)]
		public bool Visible
		{
			get
			{
				// A live link makes Visible mirror the linked viewable. The setter still writes
				// this element's own slot, so a set value stays hidden while the link is active.
				if (IsLinkedVisible())
					return ViewableLink.Visible;
				else
					return m_propertyManager.Get<bool>(m_visible, PropertySlots.VisibleSlot, IsDefaultVisible);
			}
			set
			{
				// Set returns the value to keep in the field, which keeps the field and the
				// manager's slot in step.
				m_visible = m_propertyManager.Set<bool>(value, PropertySlots.VisibleSlot);

				if (VisibilityChanged != null)
					VisibilityChanged(this, EventArgs.Empty);

				UpdateGauge();
			}
		}

		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsLinkedVisible()
		{
			// True only when a link exists and linking is not disabled.
			return ViewableLink != null ? !m_linkDisabled : false;
		}

		/// <summary>
		/// Defines if the gauge visible property should use the specified default visible.
		/// </summary>
		protected virtual internal bool DefaultVisible
		{
			get
			{
				// Subclasses override this to change what ResetVisible stores and what the manager
				// falls back to for Visible.
				return true;
			}
		}
		#endregion

		#region IElement members

		void IElement.InvalidateGauge()
		{
			UpdateGauge();
		}

		internal void UpdateGauge()
		{
			// Does nothing while the element belongs to no gauge.
			if (RelatedGauge != null)
				RelatedGauge.InvalidateTree();
		}

		private void HandlePropertyChanged()
		{
			UpdateGauge();
		}

		BaseGauge IElement.RelatedGauge
		{
			get { return RelatedGauge; }
		}

		#endregion

		#region IGaugeServiceProvider members

		object Designer.Services.IGaugeServiceProviderContainer.GetProvider()
		{
			// The element has no provider of its own; it borrows the gauge's provider, or returns
			// null when unattached.
			return (RelatedGauge != null) ? ((Designer.Services.IGaugeServiceProviderContainer)RelatedGauge).GetProvider() : null;
		}

		#endregion

		#region ILayerableElement members

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(-1)]
		public int LayerIndex
		{
			get
			{
				return m_layerIndex;
			}
			set
			{
				// Unlike Visible, changing the layer index does not invalidate the gauge.
				m_layerIndex = m_propertyManager.Set<int>(value, PropertySlots.LayerIndexSlot);
			}
		}

		[Category("Caching")]
		[DefaultValue(LayerCacheType.Uncompressed)]
		public virtual LayerCacheType LayerCacheType
		{
			get
			{
				return m_layerCacheType;
			}
			set
			{
				m_layerCacheType = m_propertyManager.Set<LayerCacheType>(value, PropertySlots.LayerCacheTypeSlot);
			}
		}

		#endregion

		#region Property Manager members

		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetPropertyInfo()
		{
			return null;
		}
		
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index,
			bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// The flags are read after SaveState, so they report the manager's state as it was
			// saved.
			m_propertyManager.SaveState(savedPropertyManagers, level, index);

			isAnyPropertySet = m_propertyManager.IsAnySet;
			isAnyPropertyDirty = m_propertyManager.IsAnyDirty;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int level, int index,
			bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			this.ResolveNestedProperties(writer, level, index, reverseOperations, out  isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			m_propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty()
		{
			m_propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			this.ResetDirty();
		}

		protected virtual void MakeSetDirty()
		{
			m_propertyManager.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			this.MakeSetDirty();
		}

		#endregion

		#region IPersistable members

		void IPersistable.Save(IPersistWriter writer)
		{
			this.Save(writer);
		}

		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			// The manager's own state goes out first. Load reads it back first as well, so
			// ShouldSerialize gives the same answers for each slot on both sides.
			m_propertyManager.Save(writer);
			IPersistBase persistBase = writer;
			SysaVo.WinForms.Internal.PersistableStyle style = persistBase.Style;

			if (m_propertyManager.ShouldSerialize(writer, PropertySlots.VisibleSlot))
				writer.Write("Visible", m_visible);
			if (m_propertyManager.ShouldSerialize(writer, PropertySlots.LayerIndexSlot))
				writer.Write("LayerIndex", m_layerIndex);
			if (m_propertyManager.ShouldSerialize(writer, PropertySlots.LayerCacheTypeSlot))
				writer.WriteEnum("LayerCacheType", (ulong)m_layerCacheType, typeof(LayerCacheType));
		}
		
		void IPersistable.Load(IPersistReader reader)
		{
			this.Load(reader);
		}

		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			Boolean success;
			m_propertyManager.Load(reader);

			IPersistBase persistBase = reader;
			// Old style means the lowest bit of Style is 0. In that mode, a property that was not
			// read is reset to its default; for example, a missing "Visible" entry resets to
			// DefaultVisible and invalidates the gauge.
			bool oldStyle = ((int)persistBase.Style & 1) == 0;

			success = false;
			if (m_propertyManager.ShouldSerialize(reader, PropertySlots.VisibleSlot))
			{
				Boolean value = false;
				success = reader.Read("Visible", ref value);
				if (success)
					m_visible = m_propertyManager.Set<bool>(value, PropertySlots.VisibleSlot);
			}
			if (oldStyle && !success)
				ResetVisible();
			
			success = false;
			if (m_propertyManager.ShouldSerialize(reader, PropertySlots.LayerIndexSlot))
			{
				int value = 0;
				success = reader.Read("LayerIndex", ref value);
				if (success)
					m_layerIndex = m_propertyManager.Set<int>(value, PropertySlots.LayerIndexSlot);
			}
			if (oldStyle && !success)
				ResetLayerIndex();

			// Files below version 8 have no LayerCacheType entry. Loading stops here and keeps the
			// current value without resetting it.
			if (persistBase.FileVersion < 8)
				return;
						
			success = false;
			if (m_propertyManager.ShouldSerialize(reader, PropertySlots.LayerCacheTypeSlot))
			{
				// ReadEnum's result is cast through int to the enum; success reports whether the
				// entry was read.
				LayerCacheType tempLayerCacheType = (LayerCacheType)(int)reader.ReadEnum("LayerCacheType", 
					typeof(LayerCacheType), out success);
				if (success)
					m_layerCacheType = m_propertyManager.Set<LayerCacheType>(tempLayerCacheType, PropertySlots.LayerCacheTypeSlot);
			}
			if (oldStyle && !success)
				ResetLayerCacheType();

		}
		#endregion

		#region IPersistable member implementations

		/// <summary>
		/// Found by name under the ComponentModel ShouldSerialize pattern; a value is persisted
		/// only when its slot was explicitly set.
		/// </summary>
		private bool ShouldSerializeVisible()
		{
			return m_propertyManager.IsSet(PropertySlots.VisibleSlot);
		}

		/// <summary>
		/// Reset the Visible property to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetVisible()
		{
			// Stores DefaultVisible (true in this class) and invalidates the gauge without raising
			// VisibilityChanged.
			m_visible = m_propertyManager.Reset<bool>(PropertySlots.VisibleSlot, DefaultVisible);
			HandlePropertyChanged();
		}

		private bool ShouldSerializeLayerIndex()
		{
			return m_propertyManager.IsSet(PropertySlots.LayerIndexSlot);
		}


		/// <summary>
		/// Reset the z position to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLayerIndex()
		{
			m_layerIndex = m_propertyManager.Reset<int>(PropertySlots.LayerIndexSlot, -1);
			HandlePropertyChanged();
		}
		
		private bool ShouldSerializeLayerCacheType()
		{
			return m_propertyManager.IsSet(PropertySlots.LayerCacheTypeSlot);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLayerCacheType()
		{
			// Uncompressed matches the DefaultValue attribute on LayerCacheType.
			m_layerCacheType = m_propertyManager.Reset<LayerCacheType>(PropertySlots.LayerCacheTypeSlot, LayerCacheType.Uncompressed);
			HandlePropertyChanged();
		}
		
		private bool IsDefaultVisible()
		{
			return this.DefaultVisible;
		}

		#endregion

		/// <summary>
		/// The order must match PropertySlots: index 0 is Visible, 1 is LayerIndex, 2 is
		/// LayerCacheType.
		/// </summary>
		private static readonly string[] s_propertyNames = 
		{
		    "Visible",
		    "LayerIndex",
		    "LayerCacheType"
		};

		private bool m_visible;
		private bool m_linkDisabled;
		private int m_layerIndex;
		private LayerCacheType m_layerCacheType;
		private SysaVo.WinForms.Internal.PropertyManager m_propertyManager = new SysaVo.WinForms.Internal.PropertyManager(s_propertyNames, new int[0]);

		/// <summary>
		/// Each constant is an index into s_propertyNames; changing one without reordering the
		/// names would make the manager track the wrong property.
		/// </summary>
		private static class PropertySlots
		{
			public const int VisibleSlot = 0;
			public const int LayerIndexSlot = 1;
			public const int LayerCacheTypeSlot = 2;
		}
	}
}
