using System;

using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// A radial strip within a <see cref="RadialGauge"/>.
	/// It spans a portion of the circle and has a specific value shown as position on the circle opposed to the center for a <b>Min</b> strip and to the outside for the <b>Max</b> strip.
	/// </summary>
	public sealed class RadialStrip : Strip, IPropertyManagerContainer
	{
		/// <summary>
		/// Instantiate a new radial strip.
		/// </summary>
		/// <param name="min">The minimum value for the strip.</param>
		/// <param name="max">The maximum value for the strip.</param>
		/// <param name="color">The color of the strip.</param>
		public RadialStrip(double min, double max, System.Drawing.Color color)
			: base(min, max, color)
		{
			// Every constructor must set the default radius and create the property manager,
			// because Radius, Save and Load all go through the manager and the property starts
			// unset.
			this.radius = DefaultRadius;
			this.propertyManager = new PropertyManager(propertyNames, new int[0]);
		}

		/// <summary>
		/// Instantiate a new radial strip.
		/// </summary>
		/// <param name="min">The minimum value for the strip.</param>
		/// <param name="max">The maximum value for the strip.</param>
		public RadialStrip(double min, double max)
			: base(min, max)
		{
			this.radius = DefaultRadius;
			this.propertyManager = new PropertyManager(propertyNames, new int[0]);
		}

		/// <summary>
		/// Instantiate a new radial strip.
		/// </summary>
		public RadialStrip()
		{
			this.radius = DefaultRadius;
			this.propertyManager = new PropertyManager(propertyNames, new int[0]);
		}



		/// <summary>
		/// The base class uses this to size the strip on the dial, so a changed Radius takes effect
		/// through this override.
		/// </summary>
		internal override float GetStripRadius() { return radius; }



		/// <summary>
		/// Gets or sets the size of the strip relatively to the gauge's radius. Less or equal to 100 percent to fit in the gauge.
		/// </summary>
		/// <value>The size of the strip. 100% indicates that the radius of the strip equals the radius of the gauge</value>
		[Designer.Percentage(0.3f, 1.2f)]
		[System.ComponentModel.Description("The size of the strip. 100% indicates that the diameter of the strip equals the diameter of the gauge")]
		[System.ComponentModel.Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue(0.85f)]
		[Designer.CategoryType(Designer.EldevexCategoryType.Layout)]
		public float Radius
		{
			get { return radius; }
			set
			{
				// Zero or negative radii are rejected; values above 1 are allowed, and the
				// designer range reaches 1.2.
				if (value <= 0)
					throw new System.ArgumentException("The radius should be greater than zero.");

				// The value goes through the property manager so that it is marked set, which
				// makes ShouldSerializeRadius and Save include it.
				radius = propertyManager.Set<float>(value, propertyIndex_Radius);
				// Raised after the field is stored, so listeners read the new radius.
				UpdateGauge();
			}
		}

		/// <summary>
		/// Gets the default thickness of the strip as a proportion of the radius of the gauge.
		/// </summary>
		protected override float DefaultThickness
		{
			get { return 0.2f; }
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
			// The base reports its own flags first; these OR in this strip's Radius state so the
			// result covers both.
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

			// Radius is written only when the manager says index 0 should be serialized, so a
			// default radius is left out of the saved data.
			if (propertyManager.ShouldSerialize(writer, 0))
				writer.Write("Radius", radius);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			bool resetIfUnread, hasRadius;
			float _custom_radius;

			base.Load(reader);
			propertyManager.Load(reader);

			// When bit 1 of the reader style is clear, a radius that is not read is put back to
			// the default rather than kept from earlier state.
			resetIfUnread = (((int)reader.Style & 1) == 0);
			hasRadius = false;

			if (propertyManager.ShouldSerialize(reader, 0))
			{
				_custom_radius = 0.0f;
				// Set only when a value was actually read, so a missing entry does not overwrite
				// the radius with zero.
				hasRadius = reader.Read("Radius", ref _custom_radius);
				if (hasRadius)
					radius = propertyManager.Set<float>(_custom_radius, propertyIndex_Radius);
			}

			//ShouldSerializeXxx depends on internal state which is initialized even if we're loading the full data set,
			//so, conditionarily we may have to reset the property to the default value
			if (resetIfUnread && !hasRadius)
				ResetRadius();
		}

		#endregion ends From IPropertyManagerContainer



		#region ShouldSerialize / Reset implementation

		private bool ShouldSerializeRadius()
		{
			return propertyManager.IsSet(propertyIndex_Radius);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetRadius()
		{
			// Clears the set flag and restores 0.85, so the radius is no longer saved.
			radius = propertyManager.Reset<float>(propertyIndex_Radius, DefaultRadius);
		}

		#endregion ends ShouldSerialize / Reset implementation

		/// <summary>
		/// Must match the DefaultValue attribute on Radius, or the designer and the saved data
		/// disagree on what is the default.
		/// </summary>
		private const float DefaultRadius = 0.85f;

		private PropertyManager propertyManager;
		private float radius;

		private static string[] propertyNames;
		/// <summary>
		/// Index into propertyNames; both must stay in step if more properties are added.
		/// </summary>
		private const int propertyIndex_Radius = 0;

		static RadialStrip()
		{
			propertyNames = new string[] { "Radius" };
		}
	}
}
