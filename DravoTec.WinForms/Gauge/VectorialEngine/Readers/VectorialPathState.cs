/*
 * Holds a shape whose outline is a stored GraphicsPath and hands out copies of it for drawing.
 * Each override runs the base step first, then this class's own Properties step, for saving,
 * restoring, dirty tracking and loading.
 */
using System.Drawing.Drawing2D;
using System.IO;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers;

internal sealed class VectorialPathState : VectorialShapeState, SysaVo.WinForms.Internal.IPropertyManagerContainer
{
	private static class PropertyIndex
	{
		public const int Path = 0;
	}

	private static readonly string[] PropertyNames = new string[1] { "Path" };

	/// <summary>
	/// Static, so one lock is shared by every instance's CreatePath.
	/// </summary>
	private static object s_lock = new object();

	private GraphicsPath m_path;

	private SysaVo.WinForms.Internal.PropertyManager Properties = new SysaVo.WinForms.Internal.PropertyManager(PropertyNames, new int[1]);

	public GraphicsPath Path => m_path;

	public VectorialPathState()
	{
		m_path = new GraphicsPath();
	}

	/// <summary>
	/// Returns a clone taken under the lock, so callers own the result and may dispose it without
	/// touching m_path.
	/// </summary>
	public override GraphicsPath CreatePath()
	{
		GraphicsPath result = null;
		lock (s_lock)
		{
			result = (GraphicsPath)m_path.Clone();
		}
		return result;
	}

	public override void Dispose()
	{
		base.Dispose();
		m_path.Dispose();
	}

	private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetPropertyManagerContainers()
	{
		return null;
	}

	/// <summary>
	/// Records this class's state at the given level and index, then has the base record its own at
	/// level + 1, index 0. The flags are then merged, so the result reports set or dirty if either
	/// layer is.
	/// </summary>
	protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
	{
		Properties.SaveState(savedPropertyManagers, level, index);
		base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		isAnyPropertySet |= Properties.IsAnySet;
		isAnyPropertyDirty |= Properties.IsAnyDirty;
	}

	/// <summary>
	/// Reads back in the same order that ResolveNestedProperties wrote: this class at level, then
	/// the base at level + 1.
	/// </summary>
	protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
	{
		Properties.RestoreFromState(savedPropertyManagers, level, index);
		base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
	}

	protected override void ResetDirty()
	{
		base.ResetDirty();
		Properties.ResetDirty();
	}

	protected override void MakeSetDirty()
	{
		base.MakeSetDirty();
		Properties.MakeSetDirty();
	}

	protected override void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
	{
		base.Save(writer);
		Properties.Save(writer);
		_ = ((SysaVo.WinForms.Internal.IPersistBase)writer).Style;
		SysaVo.WinForms.Internal.PersistenceExtensions.WritePath(writer, "Path", m_path);
	}

	protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader)
	{
		base.Load(reader);
		Properties.Load(reader);
		_ = ((SysaVo.WinForms.Internal.IPersistBase)reader).Style;
		// If Style bit 1 is clear, a missing value resets the path. For example, Style 0 resets
		// it, while Style 1 keeps the current path.
		bool resetMissing = ((int)((SysaVo.WinForms.Internal.IPersistBase)reader).Style & 1) == 0;
		bool loaded = false;
		if (Properties.ShouldSerialize(reader, 0))
		{
			GraphicsPath result = null;
			loaded = SysaVo.WinForms.Internal.PersistenceExtensions.ReadPath(reader, "Path", ref result);
			if (loaded)
			{
				m_path = result;
			}
		}
		if (resetMissing && !loaded)
		{
			// After this, Path returns an empty path.
			m_path = new GraphicsPath();
		}
	}
}
