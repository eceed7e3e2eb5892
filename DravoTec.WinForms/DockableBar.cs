namespace DravoTec.WinForms
{
	using System;
	using System.IO;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using DravoTec.WinForms.Internal;
	using SysaVo.WinForms.Internal;

	public abstract partial class DockableBar : IDockableBarMouse, IPropertyManagerContainer, IPersistable
	{
		/// <summary>
		/// Called when user performs mouse hover.
		/// </summary>
		protected virtual void OnMouseHover(Point location) {}

		void IDockableBarMouse.OnMouseHover(Point p)
		{
			OnMouseHover(p);
		}

		/// <summary>
		/// Called when user cancels current operation.
		/// </summary>
		protected virtual void OnCancel() {}

		void IDockableBarMouse.OnCancel()
		{
			// The explicit OnCancel goes to the current mouse target, or to this bar's own
			// virtual OnCancel when no target is set.
			if (mouseTarget != null)
			{
				mouseTarget.OnCancel();
			}
			else
			{
				OnCancel();
			}
		}

		/// <summary>
		/// A new collection is built on each call, so the containers always reflect the current
		/// titles instance.
		/// </summary>
		private PropertyManager.ContainerCollection CreateContainers()
		{
			var containers = new PropertyManager.ContainerCollection(1);
			// Titles are the only child container, at position 0.
			containers.Add(titles, 0);
			return containers;
		}

		/// <summary>
		/// Internal. Do not use.
		/// Can be overridden to incorporate child objects to property manager.
		/// </summary>
		/// <param name="savedPropertyManagers">Saved states.</param>
		/// <param name="level">Level of nesting.</param>
		/// <param name="index">Index of list member.</param>
		/// <param name="reverseOperations">Specifies whether the operation is performed to recover a previous state.</param>
		/// <param name="isAnyPropertySet">Indicates whether any property is set.</param>
		/// <param name="isAnyPropertyDirty">Indicates whether any property is dirty.</param>
		[System.CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This bar's state is written before its children, at this level and index. Children
			// go one level deeper, starting at index 0. RestorePropertyManagers reads them back in
			// the same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			// The out flags must be assigned here because they are passed by ref to the container
			// walk, which may set them.
			isAnyPropertyDirty = isAnyPropertySet = false;
			CreateContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		/// <summary>
		/// Internal. Do not use.
		/// Can be overridden to incorporate child objects to property manager.
		/// </summary>
		/// <param name="savedPropertyManagers">Saved states.</param>
		/// <param name="level">Level of nesting.</param>
		/// <param name="index">Index of list member.</param>
		/// <param name="reverseOperations">Specifies whether the operation is performed to recover a previous state.</param>
		[System.CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// The read order must match the write order in ResolveNestedProperties.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			CreateContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		/// <summary>
		/// Internal. Do not use.
		/// Can be overridden to incorporate child objects to property manager.
		/// </summary>
		protected virtual void ResetDirty()
		{
			// Only the child containers are cleared here, through the shared propertyManager
			// reference.
			CreateContainers().ResetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		/// <summary>
		/// Internal. Do not use.
		/// This method is called when user calls ApplyProperties method.
		/// Can be overridden to incorporate child objects to property manager.
		/// </summary>
		protected virtual void MakeSetDirty()
		{
			// The set-dirty marking is passed to the title collection along with this bar's
			// property manager.
			CreateContainers().MakeSetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		/// <summary>
		/// Internal. Handles serialization.
		/// Can be overridden in derived classes to handle serialization.
		/// </summary>
		[System.CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			propertyManager.Save(writer);
			// The slot numbers 0 to 8 must match the indexes used in Load and in
			// propertyManager.Set and Reset. Renumbering one side alone mixes up the properties.
			if (propertyManager.ShouldSerialize(writer, 0))
			{
				if ((barFlags & DravoTec.WinForms.Internal.BarFlags.SupportTitles) != 0)
				{
					writer.WriteCollection("Titles", titles, typeof(TitleCollection), typeof(TitleDockable));
				}
			}
			if (propertyManager.ShouldSerialize(writer, 1))
			{
				writer.Write("BackColor", backColor);
			}
			if (propertyManager.ShouldSerialize(writer, 2))
			{
				writer.WriteEnum("Border", (ulong)border, typeof(DockBorder));
			}
			if (propertyManager.ShouldSerialize(writer, 3))
			{
				writer.Write("ZOrder", zOrder);
			}
			if (propertyManager.ShouldSerialize(writer, 4))
			{
				writer.Write("Visible", visible);
			}
			if (propertyManager.ShouldSerialize(writer, 5))
			{
				writer.WriteEnum("Dock", (ulong)dock, typeof(DockArea));
			}
			if (propertyManager.ShouldSerialize(writer, 6))
			{
				writer.Write("AutoSize", autoSize);
			}
			if (propertyManager.ShouldSerialize(writer, 7))
			{
				// This mirrors Load, which skips Width and Height while autoSize is true, so a
				// saved size never overrides auto sizing.
				if (!autoSize)
				{
					writer.Write("Width", barWidth);
				}
			}
			if (propertyManager.ShouldSerialize(writer, 8))
			{
				if (!autoSize)
				{
					writer.Write("Height", barHeight);
				}
			}
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		/// <summary>
		/// Internal. Handles deserialization.
		/// Can be overridden in derived classes to handle serialization.
		/// If overridden, base class method must be called.
		/// </summary>
		[System.CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			bool handled = false;
			// ClearPersistedFlag may take over the whole load. In that case none of the properties
			// below are read or reset.
			ClearPersistedFlag(reader, ref handled);
			if (handled)
			{
				return;
			}

			// The property manager must load its own state first, because ShouldSerialize below
			// depends on it.
			propertyManager.Load(reader);
			// If style bit 1 is clear, any property the reader does not supply is reset to its
			// default. If it is set, the current values are kept.
			bool resetMissing = ((int)reader.Style & 1) == 0;
			bool returnedValueUsage = false;

			if (propertyManager.ShouldSerialize(reader, 0))
			{
				if ((barFlags & DravoTec.WinForms.Internal.BarFlags.SupportTitles) != 0)
				{
					TitleCollection titlesValue = (TitleCollection)reader.ReadCollection("Titles", titles, typeof(TitleCollection), typeof(TitleDockable), out returnedValueUsage);
					if (returnedValueUsage)
					{
						titles = propertyManager.Set(titlesValue, 0);
					}
				}
			}
			// The flag is also false when slot 0 is not serialized or the bar lacks title support,
			// so titles are reset in those cases too.
			if (resetMissing && !returnedValueUsage)
			{
				titles = propertyManager.Reset<TitleCollection>(0, null);
			}

			// This flag must be cleared before each property. Otherwise a successful read of the
			// previous property would block the reset of this one.
			returnedValueUsage = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				// The default Color only matters if the read does not fill it in. In that case the
				// value is not used.
				Color backColorValue = new Color();
				returnedValueUsage = reader.Read("BackColor", ref backColorValue);
				if (returnedValueUsage)
				{
					backColor = propertyManager.Set(backColorValue, 1);
				}
			}
			if (resetMissing && !returnedValueUsage)
			{
				ResetBackColor();
			}

			returnedValueUsage = false;
			if (propertyManager.ShouldSerialize(reader, 2))
			{
				DockBorder borderValue = (DockBorder)reader.ReadEnum("Border", typeof(DockBorder), out returnedValueUsage);
				if (returnedValueUsage)
				{
					border = propertyManager.Set(borderValue, 2);
				}
			}
			if (resetMissing && !returnedValueUsage)
			{
				ResetBorder();
			}

			returnedValueUsage = false;
			if (propertyManager.ShouldSerialize(reader, 3))
			{
				int zOrderValue = 0;
				returnedValueUsage = reader.Read("ZOrder", ref zOrderValue);
				if (returnedValueUsage)
				{
					zOrder = propertyManager.Set(zOrderValue, 3);
				}
			}
			if (resetMissing && !returnedValueUsage)
			{
				ResetZOrder();
			}

			returnedValueUsage = false;
			if (propertyManager.ShouldSerialize(reader, 4))
			{
				bool visibleValue = false;
				returnedValueUsage = reader.Read("Visible", ref visibleValue);
				if (returnedValueUsage)
				{
					visible = propertyManager.Set(visibleValue, 4);
				}
			}
			if (resetMissing && !returnedValueUsage)
			{
				ResetVisible();
			}

			returnedValueUsage = false;
			if (propertyManager.ShouldSerialize(reader, 5))
			{
				DockArea dockValue = (DockArea)reader.ReadEnum("Dock", typeof(DockArea), out returnedValueUsage);
				if (returnedValueUsage)
				{
					dock = propertyManager.Set(dockValue, 5);
				}
			}
			if (resetMissing && !returnedValueUsage)
			{
				ResetDock();
			}

			returnedValueUsage = false;
			if (propertyManager.ShouldSerialize(reader, 6))
			{
				bool autoSizeValue = false;
				returnedValueUsage = reader.Read("AutoSize", ref autoSizeValue);
				if (returnedValueUsage)
				{
					autoSize = propertyManager.Set(autoSizeValue, 6);
				}
			}
			if (resetMissing && !returnedValueUsage)
			{
				ResetAutoSize();
			}

			returnedValueUsage = false;
			// Width and Height are read only when autoSize is false. AutoSize is loaded first, so
			// the loaded value decides this. With autoSize true and resetMissing, both fall back
			// to defaults.
			if (propertyManager.ShouldSerialize(reader, 7))
			{
				if (!autoSize)
				{
					int widthValue = 0;
					returnedValueUsage = reader.Read("Width", ref widthValue);
					if (returnedValueUsage)
					{
						barWidth = propertyManager.Set(widthValue, 7);
					}
				}
			}
			if (resetMissing && !returnedValueUsage)
			{
				ResetWidth();
			}

			returnedValueUsage = false;
			if (propertyManager.ShouldSerialize(reader, 8))
			{
				if (!autoSize)
				{
					int heightValue = 0;
					returnedValueUsage = reader.Read("Height", ref heightValue);
					if (returnedValueUsage)
					{
						barHeight = propertyManager.Set(heightValue, 8);
					}
				}
			}
			if (resetMissing && !returnedValueUsage)
			{
				ResetHeight();
			}

			// This runs only after every property has been read or reset.
			ReadPersistedState(reader);
		}

		private bool ShouldSerializeBackColor()
		{
			// BackColor is serialized only when slot 1 was explicitly set.
			return propertyManager.IsSet(1);
		}

		/// <summary>
		/// Hidden. Resets property value to default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBackColor()
		{
			// Color.Empty is the default and clears the set state of slot 1. A repaint follows so
			// the change shows.
			backColor = propertyManager.Reset(1, Color.Empty);
			RequestRepaint();
		}
	}
}
