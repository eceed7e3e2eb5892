/*
 * Holds an outline color and thickness and persists them through a PropertyManager that tracks
 * each value by index. Index 0 is Color and index 1 is Thickness, matching the order of
 * propertyNames, and every Set, IsSet, Reset and ShouldSerialize call relies on that pairing.
 * Saving writes the manager's own state before the individual values, and loading reads in the
 * same order. The IPropertyManagerContainer members forward binary state save, restore and dirty
 * tracking straight to the same manager.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;

using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Serialization
{
	internal sealed class OutlineStyle : SysaVo.WinForms.Internal.IPersistable, SysaVo.WinForms.Internal.IPropertyManagerContainer
	{
		/// <summary>
		/// Named indices used by the persistence code; elsewhere the same positions appear as the
		/// literals 0 and 1.
		/// </summary>
		private static class PropertyIndex
		{
			public const int ColorIndex = 0;
			public const int ThicknessIndex = 1;
		}

		#region Implementation of IPersistable

		void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			this.WriteProperties(writer);
		}

		void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			this.ReadProperties(reader);
		}

		#endregion

		#region Fields

		private Color color;
		private float thickness;

		#endregion

		#region Constructors

		public OutlineStyle()
			: this(Color.Empty, 1.0f)
		{
		}

		private static readonly string[] propertyNames = new string[] { "Color", "Thickness" };
		/// <summary>
		/// This is an instance initializer, so it runs before either constructor body assigns
		/// through it.
		/// </summary>
		private SysaVo.WinForms.Internal.PropertyManager propertyManager = new SysaVo.WinForms.Internal.PropertyManager(propertyNames, new int[] { });

		/// <summary>
		/// Each field stores what the manager's Set returns for that index rather than the raw
		/// argument.
		/// </summary>
		public OutlineStyle(Color color, float thickness)
		{
			this.thickness = (float) propertyManager.Set<float>(thickness, 1);
			this.color = (Color) propertyManager.Set<Color>(color, 0);
		}

		#endregion

		#region Properties

		#region GroupColor

		#region Color Property

		public Color GetColor()
		{
			return color;
		}

		private bool ShouldSerializeColor()
		{
			return propertyManager.IsSet(0);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor()
		{
			color = (Color) propertyManager.Reset<Color>(0, Color.Empty);
		}

		#endregion

		#endregion

		#region GroupIndicatorStyle

		#region Thickness Property

		public float GetThickness()
		{
			return thickness;
		}

		private bool ShouldSerializeThickness()
		{
			return propertyManager.IsSet(1);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetThickness()
		{
			// Stores the manager's Reset result for index 1, with 0 as the default value.
			thickness = (float) propertyManager.Reset<float>(1, 0.0f);
		}

		#endregion

		#endregion

		#endregion

		#region Implementation of IPropertyManagerContainer

		/// <summary>
		/// Returns null, since the only state held is the color and thickness, and neither of them
		/// is a container.
		/// </summary>
		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetNestedContainers()
		{
			return null;
		}

		/// <summary>
		/// The nested flag is not consulted; after saving the range, the out values report whether
		/// any property is set or dirty.
		/// </summary>
		private void SaveNestedState(BinaryWriter writer, int start, int count, bool nested, out bool isAnySet, out bool isAnyDirty)
		{
			propertyManager.SaveState(writer, start, count);
			isAnySet = propertyManager.IsAnySet;
			isAnyDirty = propertyManager.IsAnyDirty;
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int start, int count, bool nested, out bool isAnySet, out bool isAnyDirty)
		{
			this.SaveNestedState(writer, start, count, nested, out isAnySet, out isAnyDirty);
		}

		private void RestoreNestedState(BinaryReader reader, int start, int count, bool nested)
		{
			propertyManager.RestoreFromState(reader, start, count);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int start, int count, bool nested)
		{
			this.RestoreNestedState(reader, start, count, nested);
		}

		private void ResetDirtyState()
		{
			propertyManager.ResetDirty();
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
		{
			this.ResetDirtyState();
		}

		private void MarkDirty()
		{
			propertyManager.MakeSetDirty();
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
		{
			this.MarkDirty();
		}

		#endregion

		#region Implementation of "IPersistable" interface

		private void WriteProperties(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			// Manager state goes first, mirroring ReadProperties, which calls Load before any
			// ShouldSerialize check.
			propertyManager.Save(writer);

			if (propertyManager.ShouldSerialize(writer, PropertyIndex.ColorIndex))
				writer.Write("Color", color);

			if (propertyManager.ShouldSerialize(writer, PropertyIndex.ThicknessIndex))
				writer.Write("Thickness", thickness);
		}

		private void ReadProperties(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			propertyManager.Load(reader);
			// When bit 0 of the reader style is clear, properties absent from the input are reset.
			// With Style 1, a missing Thickness keeps its current value; with Style 0 it becomes
			// 0.
			bool resetMissing = ((int) ((SysaVo.WinForms.Internal.IPersistBase) reader).Style & 1) == 0;
			bool found = false;

			if (propertyManager.ShouldSerialize(reader, PropertyIndex.ColorIndex))
			{
				Color readColor = default(Color);
				found = reader.Read("Color", ref readColor);
				if (found)
					color = (Color) propertyManager.Set<Color>(readColor, PropertyIndex.ColorIndex);
			}

			// This branch is also reached when ShouldSerialize skips Color, since found then stays
			// false.
			if (resetMissing && !found)
				this.ResetColor();

			// Cleared so the Color result cannot stop Thickness from being reset.
			found = false;

			if (propertyManager.ShouldSerialize(reader, PropertyIndex.ThicknessIndex))
			{
				float readThickness = 0f;
				found = reader.Read("Thickness", ref readThickness);
				if (found)
					thickness = (float) propertyManager.Set<float>(readThickness, PropertyIndex.ThicknessIndex);
			}

			if (resetMissing && !found)
				this.ResetThickness();
		}

		#endregion
	}
}
