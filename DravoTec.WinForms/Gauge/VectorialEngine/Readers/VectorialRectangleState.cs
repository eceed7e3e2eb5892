/*
 * Describes a rectangle shape with optional rounded corners and turns it into a GraphicsPath. Rect
 * and RoundSize are recorded in a PropertyManager at indexes 0 and 1, which match the
 * PropertyNames order. Each override handles this class's properties and also calls the base
 * class, so saving, restoring, dirty tracking and persistence cover both levels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers
{
	internal sealed class VectorialRectangleState : VectorialShapeState, IPropertyManagerContainer
	{
		private static class PropertyIndex
		{
			public const int Rect = 0;

			public const int RoundSize = 1;
		}

		private RectangleF m_rect;

		private SizeF m_roundSize;

		private static readonly string[] PropertyNames;

		/// <summary>
		/// The names array and the index constants must stay in step, because every Set, Reset,
		/// IsSet and ShouldSerialize call uses the bare index 0 or 1.
		/// </summary>
		private PropertyManager Properties = new PropertyManager(PropertyNames, new int[0]);

		public RectangleF Rect
		{
			get
			{
				return m_rect;
			}
			set
			{
				// Set records the index as set and returns the value to store, so the field and
				// the manager stay in agreement.
				m_rect = Properties.Set(value, 0);
			}
		}

		internal SizeF RoundSize
		{
			get
			{
				return m_roundSize;
			}
			set
			{
				m_roundSize = Properties.Set(value, 1);
			}
		}

		static VectorialRectangleState()
		{
			PropertyNames = new string[] { "Rect", "RoundSize" };
		}

		public VectorialRectangleState()
		{
			m_roundSize = SizeF.Empty;
		}

		/// <summary>
		/// An empty RoundSize yields a plain rectangle. Otherwise four quarter arcs, each in a box
		/// twice RoundSize, are joined by straight edges along the shrunken inner rectangle. For
		/// example, Rect (0,0,100,50) with RoundSize (10,5) gives an inner rectangle of
		/// (10,5,80,40) and 20x10 corner boxes. The top edge runs from x 10 to 90, and the right
		/// edge runs from y 5 to 45.
		/// </summary>
		public override GraphicsPath CreatePath()
		{
			GraphicsPath result = null;
			if (m_roundSize.IsEmpty)
			{
				result = new GraphicsPath();
				result.AddRectangle(m_rect);
			}
			else
			{
				result = new GraphicsPath();
				RectangleF rectangleF = m_rect;
				rectangleF.Inflate(0f - m_roundSize.Width, 0f - m_roundSize.Height);
				RectangleF rect = new RectangleF(m_rect.Location, new SizeF(m_roundSize.Width * 2f, m_roundSize.Height * 2f));
				result.AddArc(rect, 180f, 90f);
				result.AddLine(rectangleF.X, m_rect.Y, rectangleF.Right, m_rect.Y);
				// The corner box is moved clockwise around the rectangle, so the top-right,
				// bottom-right and bottom-left arcs reuse its size.
				rect.X = m_rect.Right - rect.Width;
				result.AddArc(rect, 270f, 90f);
				result.AddLine(m_rect.Right, rectangleF.Y, m_rect.Right, rectangleF.Bottom);
				rect.Y = m_rect.Bottom - rect.Height;
				result.AddArc(rect, 0f, 90f);
				result.AddLine(rectangleF.Right, m_rect.Bottom, rectangleF.X, m_rect.Bottom);
				rect.X = m_rect.X;
				result.AddArc(rect, 90f, 90f);
			}
			return result;
		}

		private PropertyManager.ContainerCollection GetPropertyManagerContainers()
		{
			return null;
		}

		/// <summary>
		/// This class's state is written at the given level, and the base class is written at
		/// level+1 with index 0. RestorePropertyManagers reads them back in the same order.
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

		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			Properties.Save(writer);
			if (Properties.ShouldSerialize(writer, 0))
			{
				writer.Write("Rect", m_rect);
			}
			if (Properties.ShouldSerialize(writer, 1))
			{
				writer.Write("RoundSize", m_roundSize);
			}
		}

		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			Properties.Load(reader);
			// Unless KeepOldValues is set, a property that is missing from the reader is reset to
			// its default and does not keep its current value.
			bool flag = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool nullableFlag = false;
			if (Properties.ShouldSerialize(reader, 0))
			{
				RectangleF value = default(RectangleF);
				nullableFlag = reader.Read("Rect", ref value);
				if (nullableFlag)
				{
					m_rect = Properties.Set(value, 0);
				}
			}
			if (flag && !nullableFlag)
			{
				ResetRect();
			}
			// The read result is cleared here so that the Rect outcome does not decide whether
			// RoundSize gets reset.
			nullableFlag = false;
			if (Properties.ShouldSerialize(reader, 1))
			{
				SizeF value2 = default(SizeF);
				nullableFlag = reader.Read("RoundSize", ref value2);
				if (nullableFlag)
				{
					m_roundSize = Properties.Set(value2, 1);
				}
			}
			if (flag && !nullableFlag)
			{
				ResetRoundSize();
			}
		}

		private bool ShouldSerializeRect()
		{
			return Properties.IsSet(0);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRect()
		{
			// Reset clears the set state of index 0 and returns the default value to store.
			m_rect = Properties.Reset(0, default(RectangleF));
		}

		private bool ShouldSerializeRoundSize()
		{
			return Properties.IsSet(1);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRoundSize()
		{
			m_roundSize = Properties.Reset(1, default(SizeF));
		}
	}
}
