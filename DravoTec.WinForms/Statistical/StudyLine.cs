using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
	/// <summary>
	/// Base of the studies drawn as lines over the plot (regression lines, formulas, error bars).
	/// While the study is visible, <see cref="Paint"/> is called after the chart has painted its
	/// series, with the pen from <see cref="CreatePen"/>.
	/// </summary>
	public abstract class StudyLine : StudyInteractive, IPropertyManagerContainer, IPersistable, IStudy
	{
		private static readonly string[] propertyNames = new string[] { "Color", "LineStyle", "LineWidth" };
		private PropertyManager lineProperties = new PropertyManager(propertyNames, new int[0]);
		private Color color = Color.Empty;
		private DashStyle lineStyle = DashStyle.Solid;
		private int lineWidth = 1;

		internal StudyLine()
		{
		}

		[HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
		protected StudyLine(int id)
			: base(id)
		{
		}

		internal StudyLine(StudyType type, int id)
			: base(type, id)
		{
		}

		/// <summary>Colour of the line; empty uses the default colour of the study.</summary>
		[NotifyParentProperty(true)]
		public new Color Color
		{
			get { return color.IsEmpty ? GetDefaultColor() : color; }
			set
			{
				color = lineProperties.Set<Color>(value, 0);
				RepaintStudy();
			}
		}

		[NotifyParentProperty(true)]
		[DefaultValue(DashStyle.Solid)]
		public DashStyle LineStyle
		{
			get { return lineStyle; }
			set
			{
				lineStyle = lineProperties.Set<DashStyle>(value, 1);
				RepaintStudy();
			}
		}

		[NotifyParentProperty(true)]
		[DefaultValue(1)]
		public int LineWidth
		{
			get { return lineWidth; }
			set
			{
				lineWidth = lineProperties.Set<int>(Math.Max(1, value), 2);
				RepaintStudy();
			}
		}

		private bool ShouldSerializeColor() { return lineProperties.IsSet(0); }
		private bool ShouldSerializeLineStyle() { return lineProperties.IsSet(1); }
		private bool ShouldSerializeLineWidth() { return lineProperties.IsSet(2); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor() { color = lineProperties.Reset<Color>(0, Color.Empty); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineStyle() { lineStyle = lineProperties.Reset<DashStyle>(1, DashStyle.Solid); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineWidth() { lineWidth = lineProperties.Reset<int>(2, 1); }

		/// <summary>A new pen with the colour, width and style of the line; the caller disposes it.</summary>
		protected Pen CreatePen()
		{
			Color penColor = Color;
			if (penColor.IsEmpty)
				penColor = System.Drawing.Color.Black;
			int width = lineWidth;
			if (Statistics != null && Statistics.Ambient != null && Statistics.Ambient.ScaleInfo != null)
				width = Math.Max(1, Statistics.Ambient.ScaleInfo.LogicalToPhysical(lineWidth));
			Pen pen = new Pen(penColor, width);
			pen.DashStyle = lineStyle;
			return pen;
		}

		/// <summary>Draws the study; returns whether anything needs painting again.</summary>
		protected virtual bool Paint(IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY)
		{
			return false;
		}

		bool IStudy.PaintBefore(IGraphicsEx graphics, Rectangle bounds, bool flag, int index, int count)
		{
			return false;
		}

		bool IStudy.PaintAfter(IGraphicsEx graphics, Rectangle bounds, bool flag, int index, int count)
		{
			if (Statistics == null || Statistics.Chart == null || Calculators == null)
				return false;
			return Paint(graphics, bounds, flag, index, count);
		}

		Color IStudy.Color
		{
			get { return Color; }
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			lineProperties.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet |= lineProperties.IsAnySet;
			isAnyPropertyDirty |= lineProperties.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			lineProperties.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			lineProperties.ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			lineProperties.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			lineProperties.Save(writer);
			if (lineProperties.ShouldSerialize(writer, 0))
				writer.Write("Color", color);
			if (lineProperties.ShouldSerialize(writer, 1))
				writer.WriteEnum("LineStyle", (ulong)lineStyle, typeof(DashStyle));
			if (lineProperties.ShouldSerialize(writer, 2))
				writer.Write("LineWidth", lineWidth);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			lineProperties.Load(reader);
			bool reset = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool found = false;
			if (lineProperties.ShouldSerialize(reader, 0))
			{
				Color value = Color.Empty;
				found = reader.Read("Color", ref value);
				if (found) color = lineProperties.Set<Color>(value, 0);
			}
			if (reset && !found) ResetColor();
			found = false;
			if (lineProperties.ShouldSerialize(reader, 1))
			{
				DashStyle value = (DashStyle)(int)reader.ReadEnum("LineStyle", typeof(DashStyle), out found);
				if (found) lineStyle = lineProperties.Set<DashStyle>(value, 1);
			}
			if (reset && !found) ResetLineStyle();
			found = false;
			if (lineProperties.ShouldSerialize(reader, 2))
			{
				int value = 1;
				found = reader.Read("LineWidth", ref value);
				if (found) lineWidth = lineProperties.Set<int>(value, 2);
			}
			if (reset && !found) ResetLineWidth();
		}
	}
}
