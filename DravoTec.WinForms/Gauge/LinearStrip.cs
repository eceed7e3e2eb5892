using System;

using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// A linear strip within a <see cref="LinearGauge"/>.
	/// It spans the "length of the gauge" - which is the portion where the pointers are first and last placed - and each value has a specific position on the strip. 
	/// A <b>Min</b> strip is shown on the inside of the gauge while <b>Max</b> is shown on the outside.
	/// </summary>
	public sealed class LinearStrip : Strip, IPropertyManagerContainer
	{
		/// <summary>
		/// Instantiate a new linear strip.
		/// </summary>
		/// <param name="min">The minimum value for the strip.</param>
		/// <param name="max">The maximum value for the strip.</param>
		/// <param name="color">The color of the strip.</param>
		public LinearStrip(double min, double max, System.Drawing.Color color)
			: base(min, max, color)
		{
			// Every constructor must set the default offset and create the property manager,
			// because Offset, Save and Load all go through the manager.
			this.offset = DefaultOffset;
			this.propertyManager = new PropertyManager(propertyNames, new int[0]);
		}

		/// <summary>
		/// Instantiate a new linear strip.
		/// </summary>
		/// <param name="min">The minimum value for the strip.</param>
		/// <param name="max">The maximum value for the strip.</param>
		public LinearStrip(double min, double max)
			: base(min, max)
		{
			this.offset = DefaultOffset;
			this.propertyManager = new PropertyManager(propertyNames, new int[0]);
		}

		/// <summary>
		/// Instantiate a new linear strip.
		/// </summary>
		public LinearStrip()
		{
			this.offset = DefaultOffset;
			this.propertyManager = new PropertyManager(propertyNames, new int[0]);
		}

		/// <summary>
		/// Gets or sets the size of the strip relative to the gauge's size. Less or equal to 100 percent to fit in the gauge.
		/// </summary>
		/// <value>The size of the strip. 100% indicates that the diameter of the strip equals the diameter of the gauge</value>
		[Designer.Percentage(-0.5f, 0.5f)]
		[System.ComponentModel.Description("The size of the strip. 100% indicates that the diameter of the strip equals the diameter of the gauge")]
		[System.ComponentModel.Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue(DefaultOffset)]
		[Designer.CategoryType(Designer.EldevexCategoryType.Layout)]
		public float Offset
		{
			get { return offset; }
			set
			{
				// Unlike Radius there is no range check; any value, including negative, is stored,
				// and the designer offers -0.5 to 0.5.
				offset = propertyManager.Set<float>(value, propertyIndex_Offset);
				UpdateGauge();
			}
		}

		/// <summary>
		/// Gets the default thickness of the strip as a proportion of the radius of the gauge.
		/// </summary>
		protected override float DefaultThickness
		{
			// Narrower than the 0.2 default of a radial strip.
			get { return 0.15f; }
		}

		#region From IPropertyManagerContainer

		private PropertyManager.ContainerCollection createContainerCollection()
		{
			return null;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This level's state is written before the base's, with the base one level deeper at
			// index 0; RestorePropertyManagers must read in the same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Reads in the same order that ResolveNestedProperties wrote: this level first, then
			// the base at level + 1.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			propertyManager.ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			propertyManager.Save(writer);

			// Offset is written only when the manager says index 0 should be serialized, so a
			// default offset is left out of the saved data.
			if (propertyManager.ShouldSerialize(writer, 0))
				writer.Write("Offset", offset);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			bool resetIfUnread, hasOffset;
			float _custom_offset;

			base.Load(reader);
			propertyManager.Load(reader);

			// When bit 1 of the reader style is clear, an offset that is not read is reset to the
			// default rather than kept from earlier state.
			resetIfUnread = (((int)reader.Style & 1) == 0);
			hasOffset = false;

			if (propertyManager.ShouldSerialize(reader, 0))
			{
				_custom_offset = 0.0f;
				// Applied only when the value was present, so a missing entry does not set the
				// offset to zero.
				hasOffset = reader.Read("Offset", ref _custom_offset);
				if (hasOffset)
					offset = propertyManager.Set<float>(_custom_offset, propertyIndex_Offset);
			}

			//ShouldSerializeXxx depends on internal state which is initialized even if we're loading the full data set,
			//so, conditionarily we may have to reset the property to the default value
			if (resetIfUnread && !hasOffset)
				ResetOffset();
		}

		#endregion ends From IPropertyManagerContainer



		#region ShouldSerialize / Reset implementation

		private bool ShouldSerializeOffset()
		{
			return propertyManager.IsSet(propertyIndex_Offset);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetOffset()
		{
			// Clears the set flag and restores 0.25, so the offset is no longer saved.
			offset = propertyManager.Reset<float>(propertyIndex_Offset, DefaultOffset);
		}

		#endregion ends ShouldSerialize / Reset implementation

		/// <summary>
		/// Also used by the DefaultValue attribute on Offset, so the designer and the saved data
		/// agree on the default.
		/// </summary>
		private const float DefaultOffset = 0.25f;

		private PropertyManager propertyManager;
		private float offset;

		private static string[] propertyNames;
		/// <summary>
		/// Index into propertyNames; both must stay in step if more properties are added.
		/// </summary>
		private const int propertyIndex_Offset = 0;

		static LinearStrip()
		{
			propertyNames = new string[] { "Offset" };
		}
	}
}
