#region Using directives

using System;
using System.IO;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

#endregion

namespace DravoTec.WinForms
{
	/// <summary>
	/// Holds all the 3D <see cref="DravoTec.WinForms.Chart"/> control properties.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class Attributes3D : IPropertyManagerContainer, IPersistable, IRequiresAmbient
	{
		/// <summary>
		/// The order here must match the Ids constants, since those are used as indexes into the
		/// PropertyManager.
		/// </summary>
		private static readonly string[] properties = new string[] {
			"Enabled", "Rotated", "AngleX", "AngleY", "Perspective", "Depth", "Cluster", "BoxThickness", "Shadow"
		};

		/// <summary>
		/// This is the default angle in degrees. The field stores it divided by 5.
		/// </summary>
		private const int defaultAngleX = 5*6;
		private const int defaultAngleY = 5*6;

		private static class Ids
		{
			public const int Enabled2 = 0;
			public const int Rotated2 = 1;
			public const int AngleX2  = 2;
			public const int AngleY2  = 3;
			public const int Perspective2 = 4;
			public const int Depth2 = 5;
			public const int Cluster2 = 6;
			public const int BoxThickness2 = 7;
			public const int Shadow2 = 8;
		}

		#region Private members

		private IAmbient ambient;
		private bool    enabled;
		private bool    rotated;
		private int     angleY;
		private double  combinedAngle;
		private int     angleX;
		private int     depth;
		private bool    cluster;
		private int     perspective;
		private int     thick;
		private Shadow  shadows;
		private static double[] sin;
		private static double[] cos;

		[DefaultValue(typeof(bool), "false")]
		[XmlDocDescription("Attributes3D.Enabled")]
		[NotifyParentProperty(true)]
		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				// pm.Set records the property as set and returns the value to store, so the field
				// and the manager stay in step.
				enabled = pm.Set(value, Ids.Enabled2);

				Repaint 
				(
					RepaintFlags.LeftMargin |
					RepaintFlags.TopMargin |
					RepaintFlags.RightMargin |
					RepaintFlags.BottomMargin |
					RepaintFlags.Invalidate |
					RepaintFlags.Update3D |
					RepaintFlags.LegendBox |
					RepaintFlags.Commands3D |
					RepaintFlags.ApplyToAll
				);
			}
		}

		/// <summary>
		/// Gets/sets the box thickness seam visible in 3D charts.
		/// </summary>
		[DefaultValue(typeof(int), "0")]
		[XmlDocDescription("Attributes3D.BoxThickness")]
		[NotifyParentProperty(true)]
		public int BoxThickness
		{
			get
			{
				return thick;
			}
			set
			{
				thick = pm.Set(value, Ids.BoxThickness2);
				CheckEnabled();
				Repaint
				(
					RepaintFlags.LeftMargin |
					RepaintFlags.TopMargin |
					RepaintFlags.RightMargin |
					RepaintFlags.BottomMargin |
					RepaintFlags.Invalidate
				);
			}
		}

		/// <summary>
		/// Gets/sets the z-buffer depth in a 3D chart.
		/// </summary>
		[DefaultValue(typeof(int), "100")]
		[XmlDocDescription("Attributes3D.Depth")]
		[NotifyParentProperty(true)]
		[RefreshProperties(RefreshProperties.All)]
		public int Depth
		{
			get
			{
				return depth;
			}
			set
			{
				depth = pm.Set(value, Ids.Depth2);

				CheckEnabled();
				Repaint
				(
					RepaintFlags.LeftMargin |
					RepaintFlags.TopMargin |
					RepaintFlags.RightMargin |
					RepaintFlags.BottomMargin |
					RepaintFlags.Invalidate
				);
			}
		}

		/// <summary>
		/// Gets/sets the whether to cluster a clustered chart.
		/// </summary>
		[XmlDocDescription("Attributes3D.Cluster")]
		[DefaultValue(false)]
		public bool Cluster
		{
			get
			{
				return cluster;
			}
			set
			{
				cluster = pm.Set(value, Ids.Cluster2);

				// Only turning clustering on enables 3D. Turning it off leaves Enabled as it is.
				if(cluster)
				{
					CheckEnabled();
				}

				Repaint
				(
					RepaintFlags.LeftMargin |
					RepaintFlags.TopMargin |
					RepaintFlags.RightMargin |
					RepaintFlags.BottomMargin |
					RepaintFlags.Invalidate |
					RepaintFlags.Update3D |
					RepaintFlags.CommandsOther
				);
			}
		}

		/// <summary>
		/// Gets/sets the shadow style to use.
		/// </summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("Attributes3D.Shadows")]
		[DefaultValue(typeof(Shadow), "Fixed")]
		public Shadow Shadow
		{
			get
			{
				return shadows;
			}
			set
			{
				shadows = pm.Set(value, Ids.Shadow2);

				CheckEnabled();
				Repaint
				(
					RepaintFlags.Invalidate
				);
			}
		}

		/// <summary>
		/// Gets/sets whether to horizontally or vertically create a 3D <see cref="DravoTec.WinForms.Chart"/> control.
		/// </summary>
		[XmlDocDescription("Attributes3D.Rotated")]
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		[RefreshProperties(RefreshProperties.All)]
		public bool Rotated
		{
			get
			{
				return rotated;
			}
			set
			{
				rotated = pm.Set(value, Ids.Rotated2);
				CheckEnabled();
				Repaint
				(
					RepaintFlags.LeftMargin |
					RepaintFlags.TopMargin |
					RepaintFlags.RightMargin |
					RepaintFlags.BottomMargin |
					RepaintFlags.Invalidate |
					RepaintFlags.Commands3D
				);
			}
		}

		/// <summary>
		/// Gets/sets the angle to rotate the 3D model under the x-axis.
		/// </summary>
		[XmlDocDescription("Attributes3D.AngleX")]
		[DefaultValue(30)]
		[NotifyParentProperty(true)]
		[RefreshProperties(RefreshProperties.All)]
		public int AngleX
		{
			get
			{
				// The field holds the 5-degree step index, so the public value is always a
				// multiple of 5.
				return angleX * 5;
			}
			set
			{
				AngleConverter.Normalize(ref value);

				// The angle is kept in 5-degree steps as an index into the sin/cos tables. After
				// normalizing, values up to 180 are capped at 90 and values above 180 are raised
				// to at least 270, so the stored step is 0..18 or 54..72. For example, 120 becomes
				// 90 and is stored as 18, and 200 becomes 270 and is stored as 54.
				this.angleX = pm.Set(((value > 180) ? System.Math.Max(270, value) : System.Math.Min(90, value)) / 5, Ids.AngleX2);
				SetCombinedAngle();
				CheckRotated();
				Repaint
				(
					RepaintFlags.LeftMargin |
					RepaintFlags.TopMargin |
					RepaintFlags.RightMargin |
					RepaintFlags.BottomMargin |
					RepaintFlags.Invalidate
				);
			}
		}

		/// <summary>
		/// Gets/sets the angle to rotate the 3D model under the y-axis.
		/// </summary>
		[XmlDocDescription("Attributes3D.AngleY")]
		[DefaultValue(30)]
		[NotifyParentProperty(true)]
		[RefreshProperties(RefreshProperties.All)]
		public int AngleY
		{
			get
			{
				return angleY * 5;
			}
			set
			{
				AngleConverter.Normalize(ref value);

				// No clamping is applied here, unlike AngleX. Integer division snaps the value
				// down to a multiple of 5, so 33 reads back as 30.
				angleY = pm.Set(value / 5, Ids.AngleY2);
				SetCombinedAngle();
				CheckRotated();
				Repaint
				(
					RepaintFlags.LeftMargin |
					RepaintFlags.TopMargin |
					RepaintFlags.RightMargin |
					RepaintFlags.BottomMargin |
					RepaintFlags.Invalidate
				);
			}
		}

		/// <summary>
		/// Gets/sets the perspective value to use. Reserved for future use.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int Perspective
		{
			get
			{
				return perspective;
			}
			set
			{
				perspective = pm.Set(value, Ids.Perspective2);
				CheckRotated();
				// Perspective asks for a size-change repaint instead of the margin flags used by
				// the other setters.
				Repaint(RepaintFlags.SizeChanged|RepaintFlags.Invalidate);
			}
		}

		#endregion
		#region Internal

		internal double CombinedAngle
		{
			get
			{
				return combinedAngle;
			}
		}

		#endregion

		private void SetCombinedAngle()
		{
			// The stored fields are step indexes, not degrees. With the defaults (index 6, which
			// is 30 degrees), tan 30 is about 0.577 and cos 30 is about 0.866, so atan2 gives
			// about 33.7 degrees and the combined angle is about 123.7.
			combinedAngle = 90 + AngleConverter.ToDegrees(System.Math.Atan2(sin[angleX]/cos[angleX], cos[angleY]));
		}

		/// <summary>
		/// Rotates the point about the vertical axis by angleY first, then about the horizontal
		/// axis by angleX, using the rotated x and z. Swapping the order changes the result. Each
		/// stage truncates to int.
		/// </summary>
		internal void RotatePoint(ref Point3D p)
		{
			int z = p.z;
			int y = p.y;
			int x = p.x;

			// An index of 0 means 0 degrees, so the rotation is skipped and the coordinates stay
			// exact.
			switch (angleY)
			{
				case (0):
					break;
				default:
					p.z = (int)(z * cos[angleY] - x * sin[angleY]);
					p.x = (int)(x * cos[angleY] + z * sin[angleY]);
					// The second rotation must use the z produced by the first one, so the locals
					// are refreshed here.
					x = p.x;
					z = p.z;
					break;
			}
			switch (angleX)
			{
				case (0):
					break;
				default:
					p.y = (int)(y * cos[angleX] + z * sin[angleX]);
					p.z = (int)(z * cos[angleX] - y * sin[angleX]);
					break;
			}
		}
		
		internal Attributes3D Clone()
		{
			// The memberwise copy shares pm with the original, so property changes on either copy
			// go through the same PropertyManager.
			Attributes3D clone = (Attributes3D) MemberwiseClone();
			// Without this, a detached copy would make the original's host repaint.
			clone.ambient = null; //throw clone reference to ambient
			return clone;
		}

		#region Public override methods

		/// <summary>
		/// Get textual description of the object.
		/// </summary>
		/// <returns>The textual description of the object.</returns>
		public override string ToString()
		{
			return "3D Attributes";
		}

		#endregion
		/// <summary>
		/// Created with the name list above and no extra entries. Every setter records its value
		/// here so that saving and resetting know which properties were explicitly set.
		/// </summary>
		private PropertyManager pm = new PropertyManager(properties, new int[0]);

		#region IPropertyManagerContainer Members

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int size, int styleSize, bool serializeProps, out bool setAny, out bool dirtyAny)
		{
			pm.SaveState(writer, size, styleSize);
			setAny = pm.IsAnySet;
			dirtyAny = pm.IsAnyDirty;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int size, int styleSize, bool deserializeProps)
		{
			pm.RestoreFromState(reader, size, styleSize);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			pm.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			pm.MakeSetDirty();
		}

		#endregion

		#region Resets

		private bool ShouldSerializeEnabled()
		{
			return pm.IsSet(Ids.Enabled2);
		}

		/// <summary>
		/// Resets the <see cref="Enabled"/> property to its default value. For internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetEnabled() // called from IDE Props
		{
			enabled = pm.Reset(Ids.Enabled2, false);
		}

		private bool ShouldSerializeRotated()
		{
			return pm.IsSet(Ids.Rotated2);
		}

		/// <summary>
		/// Resets the <see cref="Rotated"/> property to its default value. For internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRotated() // called from IDE Props
		{
			rotated = pm.Reset(Ids.Rotated2, false);
		}

		private bool ShouldSerializeAngleX()
		{
			return pm.IsSet(Ids.AngleX2);
		}

		/// <summary>
		/// Resets the <see cref="AngleX"/> property to its default value. For internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAngleX() // called from IDE Props
		{
			// defaultAngleX/5 is 6, the step index for 30 degrees. Like the setters, resetting
			// recomputes the combined angle.
			angleX = pm.Reset(Ids.AngleX2, defaultAngleX/5);
			SetCombinedAngle();
		}

		private bool ShouldSerializeAngleY()
		{
			return pm.IsSet(Ids.AngleY2);
		}

		/// <summary>
		/// Resets the <see cref="AngleY"/> property to its default value. For internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAngleY() // called from IDE Props
		{
			angleY = pm.Reset(Ids.AngleY2, defaultAngleY/5);
			SetCombinedAngle();
		}

		private bool ShouldSerializePerspective()
		{
			return pm.IsSet(Ids.Perspective2);
		}

		/// <summary>
		/// Resets the <see cref="Perspective"/> property to its default value. For internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPerspective() // called from IDE Props
		{
			perspective = pm.Reset(Ids.Perspective2, 0);
		}

		private bool ShouldSerializeDepth()
		{
			return pm.IsSet(Ids.Depth2);
		}

		/// <summary>
		/// Resets the <see cref="Depth"/> property to its default value. For internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDepth() // called from IDE Props
		{
			depth = pm.Reset(Ids.Depth2, 100);
		}

		private bool ShouldSerializeCluster()
		{
			return pm.IsSet(Ids.Cluster2);
		}

		/// <summary>
		/// Resets the <see cref="Cluster"/> property to its default value. For internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCluster() // called from IDE Props
		{
			cluster = pm.Reset(Ids.Cluster2, false);
		}

		private bool ShouldSerializeBoxThickness()
		{
			return pm.IsSet(Ids.BoxThickness2);
		}

		/// <summary>
		/// Resets the <see cref="BoxThickness"/> property to its default value. For internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBoxThickness() // called from IDE Props
		{
			thick = pm.Reset(Ids.BoxThickness2, 0);
		}

		private bool ShouldSerializeShadow()
		{
			return pm.IsSet(Ids.Shadow2);
		}

		/// <summary>
		/// Resets the <see cref="Shadow"/> property to its default value. For internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShadow() // called from IDE Props
		{
			shadows = pm.Reset(Ids.Shadow2, DravoTec.WinForms.Shadow.Fixed);
		}

		#endregion

		#region IRequiresAmbient Members

		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			this.ambient = ambient;
		}

		private void Repaint(RepaintFlags flags)
		{
			// Before an ambient is attached, or on a clone, property changes are stored but no
			// repaint is requested.
			if(ambient != null)
				ambient.Repaint(flags);
		}

		private void CheckEnabled()
		{
			// Setting Enabled through its property records the change in pm and requests a full 3D
			// repaint. This only happens when 3D was off.
			if(!Enabled)
			{
				Enabled = true;
			}
		}

		private void CheckRotated()
		{
			// Changing an angle or Perspective forces Rotated on, which in turn forces Enabled on.
			if(!Rotated)
			{
				Rotated = true;
			}
		}

		#endregion

		internal Attributes3D(IAmbient ambient)
		{
			this.ambient = ambient;

			// Both angles start at index 6, which is 30 degrees. This must happen before
			// SetCombinedAngle below reads the tables.
			angleX = angleY = defaultAngleX/5;
	
			shadows = Shadow.Fixed;
			depth = 100;
			if(sin == null)
			{
				// The tables have 73 entries, one per 5-degree step from 0 to 360 inclusive, so
				// every index the angle setters can store is valid. They are static and filled by
				// the first instance built, and later instances reuse them.
				sin = new double[360/5 + 1];
				cos = new double[360/5 + 1];
				for(int i = 0; i <= 360/5; i++)
				{
					sin[i] = System.Math.Sin(AngleConverter.ToRadians(i*5));
					cos[i] = System.Math.Cos(AngleConverter.ToRadians(i*5));
				}
			}

			SetCombinedAngle();
		}

		#region IPersistable Members

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		private void Save(IPersistWriter writer)
		{
			pm.Save(writer);

			if (pm.ShouldSerialize(writer, Ids.Enabled2))
				writer.Write ("Enabled", enabled);
			if (pm.ShouldSerialize(writer, Ids.Rotated2))
				writer.Write ("Rotated", rotated);
			// This writes the raw step index, not degrees, and Load reads it back unchanged into
			// the field. The saved number is therefore one fifth of the AngleX property value.
			if (pm.ShouldSerialize(writer, Ids.AngleX2))
				writer.Write ("AngleX", angleX); 
			if (pm.ShouldSerialize(writer, Ids.AngleY2))
				writer.Write ("AngleY", angleY); 
			if (pm.ShouldSerialize(writer, Ids.Perspective2))
				writer.Write ("Perspective", perspective); 
			if (pm.ShouldSerialize(writer, Ids.Depth2))
				writer.Write ("Depth", depth);
			if (pm.ShouldSerialize(writer, Ids.Cluster2))
				writer.Write ("Cluster", cluster); 
			if (pm.ShouldSerialize(writer, Ids.BoxThickness2))
				writer.Write ("BoxThickness", thick); 
			if (pm.ShouldSerialize(writer, Ids.Shadow2))
				writer.WriteEnum ("Shadow", (ulong)shadows, typeof(Shadow));
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		private void Load(IPersistReader reader)
		{
			pm.Load(reader);

			// In KeepOldValues style, a missing or unreadable entry leaves the current value. Otherwise
			// that property is reset to its default.
			bool minimal = (((IPersistBase)reader).Style & PersistableStyle.KeepOldValues) != 0;
			bool succeeded;

			#region Member variables.

			succeeded = false;
			if (pm.ShouldSerialize(reader, Ids.Enabled2))
			{
				bool value = false;
				succeeded = reader.Read("Enabled", ref value);
				if (succeeded)
					enabled = pm.Set (value, Ids.Enabled2);
			}
			if (!minimal && !succeeded)
				ResetEnabled ();

			succeeded = false;
			if (pm.ShouldSerialize(reader, Ids.Rotated2))
			{
				bool value = false;
				succeeded = reader.Read("Rotated", ref value);
				if (succeeded)
					rotated = pm.Set (value, Ids.Rotated2);
			}
			if (!minimal && !succeeded)
				ResetRotated ();

			succeeded = false;
			if (pm.ShouldSerialize(reader, Ids.AngleX2))
			{
				int value = 0;
				succeeded = reader.Read("AngleX", ref value);
				// The stored index is taken as written, without the clamping the AngleX setter
				// applies.
				if (succeeded)
					angleX = pm.Set (value, Ids.AngleX2);
			}
			if (!minimal && !succeeded)
				ResetAngleX ();

			succeeded = false;
			if (pm.ShouldSerialize(reader, Ids.AngleY2))
			{
				int value = 0;
				succeeded = reader.Read("AngleY", ref value);
				if (succeeded)
					angleY = pm.Set (value, Ids.AngleY2);
			}
			if (!minimal && !succeeded)
				ResetAngleY ();

			succeeded = false;
			if (pm.ShouldSerialize(reader, Ids.Perspective2))
			{
				int value = 0;
				succeeded = reader.Read("Perspective", ref value);
				if (succeeded)
					perspective = pm.Set (value, Ids.Perspective2);
			}
			if (!minimal && !succeeded)
				ResetPerspective ();

			succeeded = false;
			if (pm.ShouldSerialize(reader, Ids.Depth2))
			{
				int value = 0;
				succeeded = reader.Read("Depth", ref value);
				if (succeeded)
					depth = pm.Set (value, Ids.Depth2);
			}
			if (!minimal && !succeeded)
				ResetDepth ();

			succeeded = false;
			if (pm.ShouldSerialize(reader, Ids.Cluster2))
			{
				bool value = false;
				succeeded = reader.Read("Cluster", ref value);
				if (succeeded)
					cluster = pm.Set (value, Ids.Cluster2);
			}
			if (!minimal && !succeeded)
				ResetCluster ();

			succeeded = false;
			if (pm.ShouldSerialize(reader, Ids.BoxThickness2))
			{
				int value = 0;
				succeeded = reader.Read("BoxThickness", ref value);
				if (succeeded)
					thick = pm.Set (value, Ids.BoxThickness2);
			}
			if (!minimal && !succeeded)
				ResetBoxThickness ();

			succeeded = false;
			if (pm.ShouldSerialize(reader, Ids.Shadow2))
			{
				// ReadEnum reports success through the out parameter. On failure, shad is not
				// assigned to the field.
				Shadow shad = (Shadow) reader.ReadEnum ("Shadow", typeof(Shadow), out succeeded);
				if (succeeded)
					shadows = pm.Set (shad, Ids.Shadow2);
			}
			if (!minimal && !succeeded)
				ResetShadow ();

			#endregion

			// Load assigns the angle fields directly, bypassing the setters, so the combined angle
			// has to be recomputed here.
			SetCombinedAngle();
		}

		#endregion
	}
}
