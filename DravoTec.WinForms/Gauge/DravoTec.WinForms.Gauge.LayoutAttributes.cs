/*
 * Keeps three layout settings (alignment, layout target and anchor point) for an owning gauge
 * element, and tracks each one in a PropertyManager slot chosen by PropertyIndex. Every setter and
 * reset stores the value the manager returns in a backing field and then asks the owner to
 * invalidate its gauge. Save and Load write and read the backing fields under their property
 * names, but only for the slots the manager allows. The gauge, the service provider and
 * invalidation all come from the owner, so the owner must already be attached to a gauge.
 */
namespace DravoTec.WinForms.Gauge
{
	using DravoTec.WinForms.Gauge.Designer;
	using DravoTec.WinForms.Gauge.Designer.Services;
	using DravoTec.WinForms.Gauge.Primitives;
	using SysaVo.WinForms.Internal;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.IO;

	[TypeConverter(typeof(AnchorPointConverter))]
	public class LayoutAttributes : IElement, IGaugeServiceProviderContainer, IPersistable, IPropertyManagerContainer
	{
		/// <summary>
		/// The isLeaf flag is fixed at construction. The other fields start at the same defaults
		/// that the Reset methods restore: MiddleCenter, Border and (0,0).
		/// </summary>
		internal LayoutAttributes(IHasLayout owner, bool isLeaf)
		{
			this.owner = owner;
			this.isLeafRotatedWithOrientation = isLeaf;
			this.alignment = LayoutAttributes.DefaultAlignment;
			this.anchorPoint = PointF.Empty;
			this.target = LayoutAttributes.DefaultTarget;
		}

		internal bool IsLeafRotatedWithOrientation
		{
			get { return this.isLeafRotatedWithOrientation; }
		}

		/// <summary>
		/// This attribute value must stay equal to DefaultAlignment so the designer's default
		/// agrees with ResetAlignment.
		/// </summary>
		[System.ComponentModel.DefaultValue(ContentAlignment.MiddleCenter)]
		[CategoryType(EldevexCategoryType.Layout)]
		[EldevexDescription("LayoutAttributes.Alignment")]
		[NotifyParentProperty(true)]
		public ContentAlignment Alignment
		{
			get { return this.alignment; }
			set { 
				// The value is checked before it reaches the property manager, so the slot and the
				// field are updated only after the check has run.
				EnumLabels.ValidateContentAlignment(value);
				this.alignment = this.propertyManager.Set<ContentAlignment>(value, LayoutAttributes.PropertyIndex.AlignmentIndex);
				this.NotifyGaugeAboutPrimitiveRenewal();
			}
		}

		[Editor("DravoTec.Designer.Gauge.LocationEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[TypeConverter(typeof(PointFConverter))]
		[EldevexDescription("LayoutAttributes.AnchorPoint")]
		[NotifyParentProperty(true)]
		[CategoryType(EldevexCategoryType.Layout)]
		public PointF AnchorPoint
		{
			get
			{
				// Unlike Alignment and Target, this getter does not simply return the field. It
				// gives the manager the stored value and a delegate for the preferred location,
				// and PropertyManager decides which of the two is returned.
				return this.propertyManager.Get<PointF>(this.anchorPoint, LayoutAttributes.PropertyIndex.AnchorPointIndex, new PropertyManager.GetValueDelegate<PointF>(this.GetAnchorPointPreferredLocation));
			}
			set
			{
				this.anchorPoint = this.propertyManager.Set<PointF>(value, LayoutAttributes.PropertyIndex.AnchorPointIndex);
				this.NotifyGaugeAboutPrimitiveRenewal();
			}
		}

		internal System.Drawing.PointF AnchorPointPreferredLocation
		{
			get { return this.anchorPointPreferredLocation; }
			set { this.anchorPointPreferredLocation = value; }
		}

		/// <summary>
		/// RefreshProperties.All makes the property grid query every property again after Target
		/// changes.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(LayoutTarget.Border)]
		[CategoryType(EldevexCategoryType.Layout)]
		[EldevexDescription("LayoutAttributes.Target")]
		[NotifyParentProperty(true)]
		public LayoutTarget Target
		{
			get { return this.target; }
			set {
				EnumLabels.ValidateLayoutTarget(value);
				this.target = this.propertyManager.Set<LayoutTarget>(value, LayoutAttributes.PropertyIndex.TargetIndex);
				this.NotifyGaugeAboutPrimitiveRenewal();
			}
		}

		/// <summary>
		/// PointF.Empty is (0,0), so a preferred location set exactly at the origin counts as none.
		/// </summary>
		internal bool HasPreferredLocation()
		{
			return this.AnchorPointPreferredLocation != PointF.Empty;
		}

		#region IElement
		BaseGauge IElement.RelatedGauge
		{
			get { return this.owner.RelatedGauge; }
		}

		/// <summary>
		/// External invalidation takes the same path as a property change, so there is one place
		/// that reaches the owner.
		/// </summary>
		void IElement.InvalidateGauge()
		{
			this.NotifyGaugeAboutPrimitiveRenewal();
		}
		#endregion

		private void NotifyGaugeAboutPrimitiveRenewal()
		{
			this.owner.InvalidateGauge();
		}

		/// <summary>
		/// This only forwards to the renewal notification, so resets and setters cause the same
		/// invalidation.
		/// </summary>
		private void NotifyGaugeAboutPrimitiveRelocationAndAutoSizeChange()
		{
			this.NotifyGaugeAboutPrimitiveRenewal();
		}

		#region IGaugeServiceProviderContainer Members
		object IGaugeServiceProviderContainer.GetProvider()
		{
			// The owner's gauge must implement IGaugeServiceProviderContainer; otherwise the
			// explicit cast throws InvalidCastException.
			return ((IGaugeServiceProviderContainer)this.owner.RelatedGauge).GetProvider();
		}
		#endregion

		private PropertyManager.ContainerCollection GetNestedContainerPropertyManagers()
		{
			// Returns null, which reports that this object has no nested property-manager
			// containers.
			return null;
		}

		#region IPropertyManagerContainer Members
		/// <dual isExplicit="true">
		/// <csharp>
		/// protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		/// </csharp>
		/// <vbnet>
		/// Overridable Protected Sub ResolveNestedProperties(ByVal savedPropertyManagers As BinaryWriter, ByVal level As Integer, ByVal index As Integer, ByVal reverseOperations As Boolean, ByRef isAnyPropertySet As Boolean, ByRef isAnyPropertyDirty As Boolean) 
		/// </vbnet>
		/// </dual>
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Writes this manager's set/dirty state into the stream under the given level and
			// index, then reports whether any slot is set or dirty. reverseOperations is not used
			// here.
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = this.propertyManager.IsAnySet;
			isAnyPropertyDirty = this.propertyManager.IsAnyDirty;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Each explicit interface member forwards to a protected virtual method, so subclasses
			// can change the behaviour by overriding.
			this.ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		/// <dual isExplicit="true">
		/// <csharp>
		/// protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		/// </csharp>
		/// <vbnet>
		/// Overridable Protected Sub RestorePropertyManagers(ByVal savedPropertyManagers As BinaryReader, ByVal level As Integer, ByVal index As Integer, ByVal reverseOperations As Boolean) 
		/// </vbnet>
		/// </dual>
		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Reads back the state written by ResolveNestedProperties. level and index must match
			// the values used when saving.
			this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			this.RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		/// <dual isExplicit="true">
		/// <csharp>
		/// protected virtual void ResetDirty()
		/// </csharp>
		/// <vbnet>
		/// Overridable Protected Sub ResetDirty() 
		/// </vbnet>
		/// </dual>
		protected virtual void ResetDirty()
		{
			this.propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			this.ResetDirty();
		}

		/// <dual isExplicit="true">
		/// <csharp>
		/// protected virtual void MakeSetDirty()
		/// </csharp>
		/// <vbnet>
		/// Overridable Protected Sub MakeSetDirty() 
		/// </vbnet>
		/// </dual>
		protected virtual void MakeSetDirty()
		{
			this.propertyManager.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			this.MakeSetDirty();
		}
		#endregion

		#region IPersistable Members
		void IPersistable.Save(IPersistWriter writer)
		{
			this.Save(writer);
		}

		/// <dual isExplicit="true">
		/// <csharp>
		/// protected virtual void Save(IPersistWriter writer)
		/// </csharp>
		/// <vbnet>
		/// Overridable Protected Sub Save(ByVal writer As IPersistWriter) 
		/// </vbnet>
		/// </dual>
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			// saving standard properties
			this.propertyManager.Save(writer);
			if (this.propertyManager.ShouldSerialize(writer, LayoutAttributes.PropertyIndex.AlignmentIndex))
			{
				// Enums are widened to ulong and written together with their type, so Load can
				// turn them back into the same enum.
				writer.WriteEnum("Alignment", (ulong)this.alignment, typeof(ContentAlignment));
			}
			if (this.propertyManager.ShouldSerialize(writer, LayoutAttributes.PropertyIndex.TargetIndex))
			{
				writer.WriteEnum("Target", (ulong)this.target, typeof(LayoutTarget));
			}
			if (this.propertyManager.ShouldSerialize(writer, LayoutAttributes.PropertyIndex.AnchorPointIndex))
			{
				// The raw field is written, not the AnchorPoint getter, so a preferred location
				// supplied through the delegate is not persisted.
				writer.Write("AnchorPoint", this.anchorPoint);
			}
		}

		void IPersistable.Load(IPersistReader reader)
		{
			this.Load(reader);
		}

		/// <dual isExplicit="true">
		/// <csharp>
		/// protected virtual void Load(IPersistReader reader)
		/// </csharp>
		/// <vbnet>
		/// Overridable Protected Sub Load(ByVal reader As IPersistReader) 
		/// </vbnet>
		/// </dual>
		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			// loading standard properties
			this.propertyManager.Load(reader);
			// Bit 0 of reader.Style decides what happens to values missing from the input. For
			// example, Style 2 gives 2 & 1 = 0, so missing values are reset to their defaults,
			// while Style 3 gives 1, so missing values keep their current ones.
			bool resetMissing = ((int)reader.Style & 1) == 0;
			bool isRead = false;
			if (this.propertyManager.ShouldSerialize(reader, LayoutAttributes.PropertyIndex.AlignmentIndex))
			{
				ContentAlignment newProp = (ContentAlignment)reader.ReadEnum("Alignment", typeof(ContentAlignment), out isRead);
				if (isRead)
				{
					// Setting through the manager marks the slot as set. No notification is sent
					// during Load unless a Reset method runs.
					this.alignment = this.propertyManager.Set<ContentAlignment>(newProp, LayoutAttributes.PropertyIndex.AlignmentIndex);
				}
			}
			// isRead stays false both when the manager skips this slot and when the reader has no
			// entry, and either case triggers the reset.
			if (resetMissing && !isRead)
			{
				this.ResetAlignment();
			}
			// The flag must be cleared here; a true value left over from Alignment would otherwise
			// stop Target from being reset when it is missing.
			isRead = false;
			if (this.propertyManager.ShouldSerialize(reader, LayoutAttributes.PropertyIndex.TargetIndex))
			{
				LayoutTarget newProp = (LayoutTarget)reader.ReadEnum("Target", typeof(LayoutTarget), out isRead);
				if (isRead)
				{
					this.target = this.propertyManager.Set<LayoutTarget>(newProp, LayoutAttributes.PropertyIndex.TargetIndex);
				}
			}
			if (resetMissing && !isRead)
			{
				this.ResetTarget();
			}
			isRead = false;
			if (this.propertyManager.ShouldSerialize(reader, LayoutAttributes.PropertyIndex.AnchorPointIndex))
			{
				// The local variable starts at (0,0), and it is used only when reader.Read reports
				// success.
				PointF newProp = PointF.Empty;
				isRead = reader.Read("AnchorPoint", ref newProp);
				if (isRead)
				{
					this.anchorPoint = this.propertyManager.Set<PointF>(newProp, LayoutAttributes.PropertyIndex.AnchorPointIndex);
				}
			}
			if (resetMissing && !isRead)
			{
				this.ResetAnchorPoint();
			}
		}
		#endregion

		/// <summary>
		/// The WinForms designer finds the private ShouldSerializeX and public ResetX methods by
		/// name. They tie the grid's bold/reset display to the manager's set flag.
		/// </summary>
		private bool ShouldSerializeAlignment()
		{
			return this.propertyManager.IsSet(LayoutAttributes.PropertyIndex.AlignmentIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAlignment()
		{
			// Reset takes the index and the default and returns the value to store, which keeps
			// the field and the slot in step.
			this.alignment = this.propertyManager.Reset<System.Drawing.ContentAlignment>(LayoutAttributes.PropertyIndex.AlignmentIndex, LayoutAttributes.DefaultAlignment);
				this.NotifyGaugeAboutPrimitiveRelocationAndAutoSizeChange();
		}

		private bool ShouldSerializeTarget()
		{
			return this.propertyManager.IsSet(LayoutAttributes.PropertyIndex.TargetIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTarget()
		{
			this.target = this.propertyManager.Reset<DravoTec.WinForms.Gauge.LayoutTarget>(LayoutAttributes.PropertyIndex.TargetIndex, LayoutAttributes.DefaultTarget);
				this.NotifyGaugeAboutPrimitiveRelocationAndAutoSizeChange();
		}

		private bool ShouldSerializeAnchorPoint()
		{
			return this.propertyManager.IsSet(LayoutAttributes.PropertyIndex.AnchorPointIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAnchorPoint()
		{
			// The anchor point default is (0,0), which is the same as PointF.Empty used in the
			// constructor.
			this.anchorPoint = this.propertyManager.Reset<System.Drawing.PointF>(LayoutAttributes.PropertyIndex.AnchorPointIndex, default(System.Drawing.PointF));
				this.NotifyGaugeAboutPrimitiveRelocationAndAutoSizeChange();
		}

		private PointF GetAnchorPointPreferredLocation()
		{
			return this.AnchorPointPreferredLocation;
		}

		private const ContentAlignment DefaultAlignment = ContentAlignment.MiddleCenter;
		private const LayoutTarget DefaultTarget = LayoutTarget.Border;
		private readonly bool isLeafRotatedWithOrientation;
		private readonly IHasLayout owner;
		private ContentAlignment alignment;
		private System.Drawing.PointF anchorPoint;
		private LayoutTarget target;
		/// <summary>
		/// The slot order of the manager follows PropertyNames, so the PropertyIndex constants must
		/// stay in step with that array.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(LayoutAttributes.PropertyNames, new Int32[0]);
		internal bool isRefreshing;
		private static readonly String[] PropertyNames = { "Alignment", "Target", "AnchorPoint" };
		/// <summary>
		/// These indices map to PropertyNames: 0 is Alignment, 1 is Target and 2 is AnchorPoint.
		/// Changing one without the other would cross the slots during save and load.
		/// </summary>
		private static class PropertyIndex
		{
			public const Int32 AlignmentIndex = 0;
			public const Int32 TargetIndex = 1;
			public const Int32 AnchorPointIndex = 2;
		}

		/// <summary>
		/// Set from outside through AnchorPointPreferredLocation, and read only by the delegate
		/// passed in the AnchorPoint getter.
		/// </summary>
		private System.Drawing.PointF anchorPointPreferredLocation;
	}
}
