/*
 * Stores a polygon's points and builds a fresh GraphicsPath from them on each CreatePath call, so
 * callers own the returned path. The points pass through Properties at index 0 when set, and every
 * persistence and dirty-tracking override runs the base step before this class's own. Load
 * replaces the points only when the reader has them. Otherwise it clears them to null when the
 * reader's style asks for missing values to be reset.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers;

internal sealed class VectorialPolygonState : VectorialShapeState, SysaVo.WinForms.Internal.IPropertyManagerContainer
{
	private static class PropertyIndex
	{
		public const int Points = 0;
	}

	private static readonly string[] PropertyNames;

	private PointF[] m_points;

	private SysaVo.WinForms.Internal.PropertyManager Properties = new SysaVo.WinForms.Internal.PropertyManager(PropertyNames, new int[1]);

	public PointF[] Points
	{
		get
		{
			return m_points;
		}
		set
		{
			// The stored array is whatever Properties.Set returns for property index 0.
			m_points = Properties.Set(value, 0);
		}
	}

	public override GraphicsPath CreatePath()
	{
		GraphicsPath graphicsPath = new GraphicsPath();
		// AddPolygon needs a non-null points array, so it is skipped when Load has reset Points to
		// null.
		if (m_points != null)
		{
			graphicsPath.AddPolygon(m_points);
		}
		return graphicsPath;
	}

	private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetPropertyManagerContainers()
	{
		return null;
	}

	/// <summary>
	/// Uses the same layering as the path state: own state at level and index, base state at level
	/// + 1, and the flags merged with OR.
	/// </summary>
	protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
	{
		Properties.SaveState(savedPropertyManagers, level, index);
		base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		isAnyPropertySet |= Properties.IsAnySet;
		isAnyPropertyDirty |= Properties.IsAnyDirty;
	}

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
		SysaVo.WinForms.Internal.SerializationExtenders.Write(writer, "Points", m_points);
	}

	protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader)
	{
		base.Load(reader);
		Properties.Load(reader);
		_ = ((SysaVo.WinForms.Internal.IPersistBase)reader).Style;
		// With Style 0 and no stored Points, m_points becomes null, which CreatePath then turns
		// into an empty path. With Style 1, the old array is kept.
		bool resetMissing = ((int)((SysaVo.WinForms.Internal.IPersistBase)reader).Style & 1) == 0;
		bool loaded = false;
		if (Properties.ShouldSerialize(reader, 0))
		{
			PointF[] result = null;
			loaded = SysaVo.WinForms.Internal.SerializationExtenders.Read(reader, "Points", ref result);
			if (loaded)
			{
				m_points = result;
			}
		}
		if (resetMissing && !loaded)
		{
			m_points = null;
		}
	}

	/// <summary>
	/// Fills PropertyNames before any instance field initializer passes it to the PropertyManager
	/// constructor.
	/// </summary>
	static VectorialPolygonState()
	{
		PropertyNames = new string[1] { "Points" };
	}
}
