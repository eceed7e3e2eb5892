/*
 * Holds an IOperand tree as a grouping expression and persists it, with a PropertyManager tracking
 * set and dirty state for the single Tree property. Save writes the manager's state and then the
 * tree, and Load reads them back in that same order. Each explicit interface member forwards to a
 * protected virtual counterpart, so derived classes change behavior by overriding those.
 */
using System;
using System.IO;

using SysaVo.WinForms;

namespace SysaVo.WinForms.Data.Expressions
{
	
	public class TreeGroupingExpression : IGroupingExpression, SysaVo.WinForms.Internal.IPersistable, SysaVo.WinForms.Internal.IPropertyManagerContainer
	{
		static class DefaultValues
		{
			public const int Zero = 0;
		}

		static readonly string[] propertyNames = new string[] { "Tree" };
		/// <summary>
		/// The int array has one entry, matching the single name in propertyNames.
		/// </summary>
		private SysaVo.WinForms.Internal.PropertyManager propertyManager = new SysaVo.WinForms.Internal.PropertyManager(propertyNames, new int[] { 0 });
		IOperand tree;
		
		public TreeGroupingExpression() {}

		public IOperand Tree
		{
			get
			{
				return tree;
			}
			set
			{
				tree = value;
			}
		}

		#region Internal

		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetNestedContainers()
		{
			return null;
		}

		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Writes the manager's state into the shared stream at the given level and index, then
			// reports its flags so the caller knows whether anything was set or changed.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = propertyManager.IsAnySet;
			isAnyPropertyDirty = propertyManager.IsAnyDirty;
		}
		
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Reads from the same level and index that ResolveNestedProperties wrote to.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}
		
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}
		
		protected virtual void ResetDirty()
		{
			propertyManager.ResetDirty();
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}
		
		protected virtual void MakeSetDirty()
		{
			propertyManager.MakeSetDirty();
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}
		
		void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			Save(writer);
		}
		
		[CLSCompliant(false)]
		protected virtual void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			propertyManager.Save(writer);
			writer.WriteObject("Tree", Tree, null);
		}
		
		void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			Load(reader);
		}
		
		[CLSCompliant(false)]
		protected virtual void Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			propertyManager.Load(reader);
			// Bit 0 of the reader style decides what happens when Tree is not read: with style 2
			// the bit is clear, so a missing Tree is reset to null; with style 1 the current value
			// is kept.
			int sc = (int)reader.Style;
			bool resetIfMissing = (sc & 1) == 0;
			bool read = false;
			if (propertyManager.ShouldSerialize(reader, DefaultValues.Zero))
			{
				IOperand loadedTree = (IOperand)reader.ReadObject("Tree", Tree, null, out read);
				if (read)
				{
					this.Tree = loadedTree;
				}
			}
			// This also clears Tree when ShouldSerialize declined the read, because read is still
			// false in that case.
			if (resetIfMissing && !read)
			{
				Tree = null;
			}
		}
		#endregion
	}


}
