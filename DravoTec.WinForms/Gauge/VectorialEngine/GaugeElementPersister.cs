/*
 * Holds an element id, a location point and a gauge type, and persists them in two ways: as binary
 * state through a PropertyManager, and as named values through IPersistWriter and IPersistReader.
 * Each explicit interface member forwards to a protected virtual method, so a subclass can extend
 * either path by overriding. On load, a value is read only when the property manager allows it.
 * When bit 0 of the reader's style is clear, a value that was not read successfully falls back to
 * a default.
 */
using DravoTec.WinForms.Gauge.Primitives;

using SysaVo.WinForms.Internal;

using System;
using System.IO;

#pragma warning disable 1591


namespace DravoTec.WinForms.Gauge.VectorialEngine
{
	internal class GaugeElementPersister : IPersistable, IPropertyManagerContainer
	{
		/// <summary>
		/// Names are listed in index order, so position 0, 1 and 2 match ElementId, Location and
		/// Target.
		/// </summary>
		private static readonly string[] propertyDirtyFlagNames;
		private GaugeInnerElement elementId;
		private System.Drawing.PointF location;
		private GaugeType target;

		// Primitive properties for serialization and property management.
		private PropertyManager propertyManager = new PropertyManager(propertyDirtyFlagNames, new[] {0, 1, 2});

		/// <summary>
		/// These values match the literal indexes 0, 1 and 2 that ReadProperties passes to
		/// ShouldSerialize.
		/// </summary>
		private static class PropertyIndexes
		{
			public const int ElementIdIndex = 0;
			public const int LocationIndex = 1;
			public const int TargetIndex = 2;
		}

		/// <summary>
		/// The static constructor runs before any instance exists, so the names array is filled
		/// before the instance field initializer hands it to PropertyManager.
		/// </summary>
		static GaugeElementPersister()
		{
			// Setup dirty flags naming.
			propertyDirtyFlagNames = new[]
				{"ElementId", "Location", "Target"};
		}

		public GaugeElementPersister()
		{
		}

		public GaugeInnerElement ElementId
		{
			get { return this.elementId; }
			set { this.elementId = value; }
		}

		public System.Drawing.PointF Location
		{
			get { return this.location; }
			set { this.location = value; }
		}

		public GaugeType Target
		{
			get { return this.target; }
			set { this.target = value; }
		}

		protected virtual void SaveNestedState(
			BinaryWriter writer,
			int context,
			int version,
			bool saveGlobal,
			out bool isAnySet,
			out bool isAnyDirty)
		{
			// The set and dirty flags are read only after the save call.
			propertyManager.SaveState(writer, context, version);
			isAnySet = propertyManager.IsAnySet;
			isAnyDirty = propertyManager.IsAnyDirty;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(
			BinaryWriter writer,
			int context,
			int version,
			bool saveGlobal,
			out bool isAnySet,
			out bool isAnyDirty)
		{
			SaveNestedState(writer, context, version, saveGlobal, out isAnySet, out isAnyDirty);
		}

		protected virtual void RestoreNestedState(
			BinaryReader reader,
			int context,
			int version,
			bool setGlobal)
		{
			propertyManager.RestoreFromState(reader, context, version);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(
			BinaryReader reader,
			int context,
			int version,
			bool setGlobal)
		{
			RestoreNestedState(reader, context, version, setGlobal);
		}

		protected virtual void ResetDirtyState()
		{
			propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirtyState();
		}

		protected virtual void MarkDirty()
		{
			propertyManager.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MarkDirty();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			WriteProperties(writer);
		}

		protected virtual void WriteProperties(IPersistWriter writer)
		{
			// The manager's own data is written before the three values, matching ReadProperties,
			// which loads the manager first so that ShouldSerialize can consult it.
			propertyManager.Save(writer);

			writer.WriteEnum("ElementId", (UInt64) this.ElementId, typeof (GaugeInnerElement));

			writer.Write("Location", this.Location);

			writer.WriteEnum("Target", (UInt64) this.Target, typeof (GaugeType));
		}

		void IPersistable.Load(IPersistReader reader)
		{
			ReadProperties(reader);
		}

		protected virtual void ReadProperties(IPersistReader reader)
		{
			propertyManager.Load(reader);

			// A clear bit 0 means defaults replace values that were not read; a set bit keeps the
			// current values.
			bool resetMissing = ((int) reader.Style & 1) == 0;
			bool success = false;

			if (propertyManager.ShouldSerialize(reader, 0))
			{
				GaugeInnerElement persistentValueElementId = (GaugeInnerElement) reader.ReadEnum(
					"ElementId",
					typeof (GaugeInnerElement),
					out success);
				if (success)
				{
					this.ElementId = persistentValueElementId;
				}
			}

			// success is still false when ShouldSerialize declined, so a skipped property is also
			// reset.
			if (resetMissing && !success)
			{
				this.ElementId = default(GaugeInnerElement);
			}

			// Clearing success stops the previous property's result from carrying over into this
			// check.
			success = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				System.Drawing.PointF persistentValueLocation = new System.Drawing.PointF();
				success = reader.Read("Location", ref persistentValueLocation);
				if (success)
				{
					this.Location = persistentValueLocation;
				}
			}

			if (resetMissing && !success)
			{
				this.Location = new System.Drawing.PointF();
			}

			success = false;
			if (propertyManager.ShouldSerialize(reader, 2))
			{
				GaugeType persistentValueTarget = (GaugeType) reader.ReadEnum(
					"Target",
					typeof (GaugeType),
					out success);
				if (success)
				{
					this.Target = persistentValueTarget;
				}
			}

			if (resetMissing && !success)
			{
				// Target falls back to GaugeType.NotSet, unlike ElementId, which uses the enum's
				// default.
				this.Target = GaugeType.NotSet;
			}
		}
	}
}
