/*
 * A chart title that docks to the top by default and adds one property, PlotAreaOnly, which is
 * kept as a bit in Flags and tracked by a PropertyManager at index 0. The state-resolving and
 * restoring overrides handle the manager before the base. Save, Load, ResetDirty and MakeSetDirty
 * call the base first, then the manager. PlotAreaOnly is written and read by name only under a
 * human-readable persist style.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	[TypeConverter(typeof(InstanceDescriptorConverter))]
	[DefaultProperty("Text")]
	public class TitleDockable : Title, IPropertyManagerContainer
	{
		PropertyManager.ContainerCollection GetContainers()
		{
			return null;
		}

		// property manager serializing and deserializing
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// The manager writes at the given level and index, then the base writes one level
			// deeper from index 0; RestorePropertyManagers reads in this same order, so both must
			// change together.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// ORing keeps the base's results and adds whether this manager has any set or dirty
			// property.
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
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

		// property binary serializing and deserializing
		static readonly string[] persistNames = // property persist names
		{
			"PlotAreaOnly"
		};

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			propertyManager.Save(writer);
			// Index 0 matches persistNames[0] and FlagDefaults.Unset; the value is written only
			// when both conditions hold.
			if (((writer.Style & PersistableStyle.HumanReadable) != 0) && propertyManager.ShouldSerialize(writer, 0))
				writer.Write(persistNames[0], PlotAreaOnly);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			propertyManager.Load(reader);
			if ((reader.Style & PersistableStyle.HumanReadable) == 0)
				return;
			bool read = false;
			if (propertyManager.ShouldSerialize(reader, 0))
			{
				bool b = false;
				read = reader.Read(persistNames[0], ref b);
				if (read)
					Flags = propertyManager.Set(b ? (Flags | ChartPartFlags.PlotAreaOnlyBit) : Flags & ~ChartPartFlags.PlotAreaOnlyBit, 0);
			}
			// Without Merge, a value that wasn't read clears the bit through ResetPlotAreaOnly;
			// with Merge, the current value stays.
			if (((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.Merge) == 0) && !read)
				ResetPlotAreaOnly();
		}

		static class FlagDefaults // property indexes in property manager
		{
			public const int Unset = 0;
		}

		// design time support for properties
		bool ShouldSerializePlotAreaOnly()
		{
			// The designer serializes PlotAreaOnly only while the manager reports index 0 as set.
			return propertyManager.IsSet(FlagDefaults.Unset);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPlotAreaOnly()
		{
			// The bit is cleared and the flags returned by Reset become the new Flags.
			Flags = propertyManager.Reset(FlagDefaults.Unset, Flags & ~ChartPartFlags.PlotAreaOnlyBit);
		}

		// constructors
		public TitleDockable() {}

		public TitleDockable(string text) : this()
		{
			Text = text;
		}

		// overrides
		protected override DockArea DefaultDock
		{
			get { return DockArea.Top; }
		}

		protected override int GetCommandMenu(out string title)
		{
			base.GetCommandMenu(out title);
			// The title from the base call is kept, while this fixed menu id replaces the base's
			// return value.
			return 29476;
		}

		// public properties
		[DefaultValue(DockArea.Top)]
		[NotifyParentProperty(true)]
		[XmlDocDescription("TitleDockable.DockArea")]
		public new DockArea Dock
		{
			get { return base.Dock; }
			set
			{
				base.Dock = value;
				// UpdateMargin runs after every dock change made through this property.
				UpdateMargin();
			}
		}

		public bool PlotAreaOnly
		{
			get { return (Flags & ChartPartFlags.PlotAreaOnlyBit) != 0; }
			set
			{
				if (value)
					Flags = propertyManager.Set(Flags | ChartPartFlags.PlotAreaOnlyBit, FlagDefaults.Unset);
				else
					Flags = propertyManager.Set(Flags & ~ChartPartFlags.PlotAreaOnlyBit, FlagDefaults.Unset);
			}
		}

		// private fields
		PropertyManager propertyManager = new PropertyManager(persistNames, new int[0]);
	}
}
