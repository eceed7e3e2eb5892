using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Internal;
using SysaVo.WinForms.Internal;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Represents a linear inner gauge.
	/// </summary>
	[DefaultProperty("Size")]
	public abstract class InnerBaseLinearGauge : InnerBaseGauge, IPropertyManagerContainer
	{
		#region various

		/// <summary>
		/// Size of the gauge is relative by default.
		/// </summary>
		static readonly SizeF innerGaugeSizeDefault = new SizeF(0.5f, 0.5f);

		//Holds the overridding properties.
		private PropertyManager pm = new PropertyManager(containerNames, new int[0]);

		private static class PropertyIndexes
			{
			public const int SizeIndex = 0;
			}

		/// <summary>
		/// Names of the properties handled by the PropertyManager of this class.
		/// </summary>
		private static readonly string[] containerNames = new string[] { "Size" };

		#endregion

		//No instances of this class should exist besides its descendants.
		/// <summary>
		/// Initializes a new instance of InnerBaseLinearGauge.
		/// </summary>
		/// <param name="innerGauge">The BaseGauge, which represents this inner gauge.</param>
		protected InnerBaseLinearGauge(BaseGauge innerGauge)
			: base(innerGauge)
		{
			// The field starts at the default so that it holds a sensible value before any set.
			// The getter still ignores it until the index is marked.
			size = innerGaugeSizeDefault;
			}

		#region SizeRelative

		//The size of this element.
		private SizeF size;

		#region DesignTime

		/// <summary>
		/// Gets or sets the size of the inner gauge. (The inner gauges that have IPropertyManagerContainer interface implemented.)
		/// </summary>
		[CategoryType(EldevexCategoryType.Layout)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Editor("DravoTec.Designer.Gauge.RelativeSizeEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor)),
		TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.SizeFConverter))]
		public SizeF Size
		{
			get 
			{
				// When Size was never set, or has been reset, the getter returns the half-host
				// default (0.5 x 0.5) whatever the field holds, so the field only matters once the
				// manager marks the index as set.
				if (!pm.IsSet(PropertyIndexes.SizeIndex))
					return innerGaugeSizeDefault;

				return size;
				}
			set 
			{
				// Storing through the manager marks the Size index as set, which is what makes the
				// getter, ShouldSerializeSize and Save use this value.
				size = pm.Set<SizeF>(value, PropertyIndexes.SizeIndex);
				// Raised after the field is stored, so handlers already read the new size.
				OnSizeChanged();
				}
			}

		#endregion

		#region Not browsable

		/// <summary>
		/// Gets or sets the gauge size serialization data.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public GfxSizeF SerializedSize
		{
			get
			{
				// The value goes through Size, so an unset size is returned as the default rather
				// than the raw field.
				return new GfxSizeF(Size);
				}
			set
			{
				Size = (SizeF)value;
				}
			}

		#endregion

		#region Serialization

		/// <summary>
		/// Determines whether to serialize the SerializedSize or not.
		/// </summary>
		/// <returns>Returns true if the size should be serialized, otherwise false.</returns>
		[HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeSerializedSize()
		{
			return ShouldSerializeSize();
			}

		#endregion

		#endregion

		#region IPropertyManagerContainer

		/// <summary>
		/// Not implemented.
		/// </summary>
		private PropertyManager.ContainerCollection Containers
		{
			get
			{
				// This container exposes no nested containers.
				return null;
				}
			}

		#endregion

		#region PropertyManager

		/// <see cref="SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties"/>
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This level is written before the base levels. RestorePropertyManagers reads in the
			// same order, at level and level + 1, so the two methods must change together.
			pm.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The combined flags are true when either this manager or any base level has a set or
			// dirty property.
			isAnyPropertySet = isAnyPropertySet || pm.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty || pm.IsAnyDirty;
			}

		/// <see cref="SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers"/>
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			pm.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			}

		/// <see cref="SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty"/>
		protected override void ResetDirty()
		{
			base.ResetDirty();
			pm.ResetDirty();
			}

		/// <see cref="SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty"/>
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			pm.MakeSetDirty();
			}
		#endregion

		#region Serialization

		#region Load

		/// <see cref="SysaVo.WinForms.Internal.IPersistDataBase.Load"/>
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			pm.Load(reader);
			// When the reader style lacks ResetValuesBeforeDeserialize, nothing has cleared old
			// values beforehand. A Size missing from the stream is then reset here so a stale
			// value is not kept.
			bool resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool isRead = false;
			if (pm.ShouldSerialize(reader, PropertyIndexes.SizeIndex))
				{
				// The value goes through the manager only when the read succeeds, so a failed read
				// leaves the set state untouched.
				SizeF value = default(SizeF);
				isRead = reader.Read("Size", ref value);
				if (isRead)
					size = pm.Set<SizeF>(value, PropertyIndexes.SizeIndex);
				}
			if (resetMissing && !isRead)
				ResetSize();
			}
		#endregion

		#region Save

		/// <see cref="SysaVo.WinForms.Internal.IPersistDataBase.Save"/>
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			pm.Save(writer);
			// The manager state is written before the value, matching the order that Load reads
			// them back.
			if (pm.ShouldSerialize(writer, PropertyIndexes.SizeIndex))
				writer.Write("Size", size);
			}

		#endregion
		#endregion

		#region Reset methods
		/// <summary>
		/// Size counts as worth saving only when it was set explicitly; the default is never
		/// written.
		/// </summary>
		private bool ShouldSerializeSize()
		{
			return pm.IsSet(PropertyIndexes.SizeIndex);
			}

		//Restore default values.
		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSize()
		{
			// The reset clears the set mark, so the getter falls back to the 0.5 x 0.5 default.
			size = pm.Reset<SizeF>(PropertyIndexes.SizeIndex, default(SizeF));
			}
		#endregion
		}
	}
