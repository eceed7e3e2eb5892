/*
 * Draws a constant-value study as one custom grid line per series, each placed on that series'
 * axis with its legend entry hidden. The lines are created lazily by EnsureGridLines and resized
 * when the series count changes. ApplyAttributes copies color, dash style, width, label text and
 * label visibility onto them, and UpdateValue positions each line at the study's value for its
 * series. The four visual settings live both in fields and in a PropertyManager that tracks which
 * were set or dirty. Save/Load and the state save/restore pair must walk them in matching order.
 */
namespace DravoTec.WinForms.Statistical
{
	using DravoTec.WinForms;
	using DravoTec.WinForms.Adornments;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.IO;
	
	[TypeConverter(typeof(DravoTec.WinForms.Statistical.StudyInstanceDescriptorConverter))]
	public sealed class StudyConstant : DravoTec.WinForms.Statistical.StudyInteractive, SysaVo.WinForms.Internal.IPropertyManagerContainer, DravoTec.WinForms.Statistical.IStudy
	{
		/// <summary>
		/// Names are looked up by the PropertyIndex constants, so this order must match those
		/// values, Color 0 through ShowLabel 3.
		/// </summary>
		private static readonly string[] propertyNames = new string[] {
			"Color",
			"LineStyle",
			"LineWidth",
			"ShowLabel"
		};
		private CustomGridLine[] gridLines;
		private System.Drawing.Color color;
		private DashStyle lineStyle;
		private bool showLabel;
		private SysaVo.WinForms.Internal.PropertyManager propertyManager = new SysaVo.WinForms.Internal.PropertyManager(propertyNames, new int[0]);
		/// <summary>
		/// Starts at 1 to agree with ResetLineWidth and the DefaultValue(1) attribute on LineWidth.
		/// </summary>
		private int lineWidth = 1;

		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetNestedContainers() {
			return null;
		}

		[SysaVo.WinForms.Internal.HiddenAPI()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public StudyConstant() {
		}
		
		[SysaVo.WinForms.Internal.HiddenAPI()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public StudyConstant(int id)
			: base(id) {
		}
		
		public StudyConstant(DravoTec.WinForms.Statistical.StudyType studyType, int id)
			: base(studyType, id) {
		}
		
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// This object's manager is written at the current level before the base class writes
			// its own at level + 1, index 0. RestorePropertyManagers reads them back in the same
			// order, so the two methods must change together.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The base call assigns both out flags first. This object's flags are then OR-ed in,
			// so either layer being set or dirty reports true.
			isAnyPropertySet = isAnyPropertySet || propertyManager.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty || propertyManager.IsAnyDirty;
		}
		
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}
		
		protected override void ResetDirty() {
			base.ResetDirty();
			propertyManager.ResetDirty();
		}
		
		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}
		
		[CLSCompliant(false)]
		protected override void Save(SysaVo.WinForms.Internal.IPersistWriter writer) {
			// Base data comes first, then manager data, then each property only if the manager
			// says it should be written. Load reads in this same sequence.
			base.Save(writer);
			propertyManager.Save(writer);
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.Color)) {
				writer.Write("Color", color);
			}
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.LineStyle)) {
				writer.WriteEnum("LineStyle", (ulong) lineStyle, typeof(DashStyle));
			}
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.LineWidth)) {
				writer.Write("LineWidth", lineWidth);
			}
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.ShowLabel)) {
				writer.Write("ShowLabel", showLabel);
			}
		}
		
		[CLSCompliant(false)]
		protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader) {
			base.Load(reader);
			propertyManager.Load(reader);
			// When the reader's style lacks KeepOldValues, any property not found in the stream is
			// reset to its default. With KeepOldValues it keeps its current value.
			bool notShared = ((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0);

			// read is cleared before each property, so a success on one does not suppress the
			// reset of the next.
			bool read = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.Color)) {
				System.Drawing.Color readColor = default(System.Drawing.Color);
				read = reader.Read("Color", ref readColor);
				if (read) {
					color = propertyManager.Set<System.Drawing.Color>(readColor, PropertyIndex.Color);
				}
			}
			if (notShared && !read) {
				ResetColor();
			}

			read = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.LineStyle)) {
				// The stored enum comes back as an integral value and is narrowed through int to
				// DashStyle.
				DashStyle readStyle = (DashStyle) (int) reader.ReadEnum("LineStyle", typeof(DashStyle), out read);
				if (read) {
					lineStyle = propertyManager.Set<DashStyle>(readStyle, PropertyIndex.LineStyle);
				}
			}
			if (notShared && !read) {
				ResetLineStyle();
			}

			read = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.LineWidth)) {
				int readWidth = 0;
				read = reader.Read("LineWidth", ref readWidth);
				if (read) {
					lineWidth = propertyManager.Set<int>(readWidth, PropertyIndex.LineWidth);
				}
			}
			if (notShared && !read) {
				ResetLineWidth();
			}

			read = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.ShowLabel)) {
				bool readShowLabel = false;
				read = reader.Read("ShowLabel", ref readShowLabel);
				if (read) {
					showLabel = propertyManager.Set<bool>(readShowLabel, PropertyIndex.ShowLabel);
				}
			}
			if (notShared && !read) {
				ResetShowLabel();
			}
		}

		/// <summary>
		/// These private ShouldSerialize/Reset pairs follow the component model's naming pattern
		/// for designer defaults. A property counts as non-default only when the manager has it
		/// marked as set.
		/// </summary>
		private bool ShouldSerializeColor() {
			return propertyManager.IsSet(PropertyIndex.Color);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor() {
			// Empty means no explicit color, and the Color getter then supplies a fallback.
			color = propertyManager.Reset<System.Drawing.Color>(PropertyIndex.Color, System.Drawing.Color.Empty);
		}

		private bool ShouldSerializeLineStyle() {
			return propertyManager.IsSet(PropertyIndex.LineStyle);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineStyle() {
			lineStyle = propertyManager.Reset<DashStyle>(PropertyIndex.LineStyle, DashStyle.Solid);
		}

		private bool ShouldSerializeLineWidth() {
			return propertyManager.IsSet(PropertyIndex.LineWidth);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineWidth() {
			lineWidth = propertyManager.Reset<int>(PropertyIndex.LineWidth, 1);
		}

		private bool ShouldSerializeShowLabel() {
			return propertyManager.IsSet(PropertyIndex.ShowLabel);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowLabel() {
			showLabel = propertyManager.Reset<bool>(PropertyIndex.ShowLabel, false);
		}

		private CustomGridLine CreateGridLine(int seriesIndex) {
			CustomGridLine gridLine = new CustomGridLine();
			gridLine.ExtraStyle = (CustomGridLineStyles) 192;
			// Titles sit at the far end of the line and are centered across it.
			gridLine.Title.Alignment = StringAlignment.Far;
			gridLine.Title.LineAlignment = StringAlignment.Center;
			// AttachToChart later uses this series index to pick the axis the line joins.
			gridLine.Series.SeriesIndex = seriesIndex;
			return gridLine;
		}

		private void EnsureGridLines() {
			// The first call builds one line per series, styles them and sets their values.
			// UpdateValue then finds the array present at the right length, so its own
			// EnsureGridLines call does nothing.
			if (gridLines == null) {
				gridLines = new CustomGridLine[SeriesCount];
				for (int i = 0; i < SeriesCount; i++) {
					gridLines[i] = CreateGridLine(i);
				}
				ApplyAttributes();
				UpdateValue();
				return;
			}
			// An unchanged series count needs no work.
			if (gridLines.Length == SeriesCount) {
				return;
			}
			CustomGridLine[] oldLines = gridLines;
			int oldCount = oldLines.Length;
			gridLines = new CustomGridLine[SeriesCount];
			Array.Copy(oldLines, 0, gridLines, 0, Math.Min(SeriesCount, oldCount));
			for (int i = oldCount; i < SeriesCount; i++) {
				gridLines[i] = CreateGridLine(i);
			}
			ApplyAttributes();
		}

		private void ApplyAttributes() {
			if (gridLines == null) {
				return;
			}
			// Only the lines that already exist are updated. Lines added later by EnsureGridLines
			// get their attributes when they are created.
			for (int i = 0; i < gridLines.Length; i++) {
				CustomGridLine gridLine = gridLines[i];
				// Color is read through the property, so an unset color yields GetDefaultColor
				// when labels are hidden and Empty when they are shown. Empty makes the line reset
				// to its own default color.
				System.Drawing.Color lineColor = Color;
				if (lineColor.IsEmpty) {
					((Line) gridLine).ResetColor();
				} else {
					((Line) gridLine).Color = Color;
				}
				((Line) gridLine).Style = lineStyle;
				((Line) gridLine).Width = lineWidth;
				gridLine.Title.Text = Text;
				gridLine.ShowText = showLabel;
			}
		}

		internal override void c() {
			// Visible lines are taken off the chart before the base work and put back afterwards.
			if (Visible) {
				DetachFromChart();
			}
			base.c();
			if (Visible) {
				AttachToChart();
			}
		}

		protected override void AttachToChart() {
			// Without a Statistics owner there is no chart to attach to.
			if (this.Statistics == null) {
				return;
			}
			EnsureGridLines();
			CustomGridLine[] lines = gridLines;
			for (int i = 0; i < lines.Length; i++) {
				CustomGridLine gridLine = lines[i];
				Collection<CustomGridLine> axisLines = GetAxis(gridLine.Series.SeriesIndex).CustomGridLines;
				// A line already on its axis is left in place. Otherwise it is appended, and Count
				// taken before Add is its new index.
				int position = axisLines.IndexOf(gridLine);
				if (position < 0) {
					position = axisLines.Count;
					axisLines.Add(gridLine);
				}
				// Each grid line's legend entry is hidden, so the study's lines do not show up as
				// legend items.
				this.Statistics.Chart.LegendBox.ItemAttributes[axisLines as ILegendBoxItemCollection, position].Visible = false;
			}
		}

		protected override void DetachFromChart() {
			if (this.Statistics == null) {
				return;
			}
			if (gridLines == null) {
				return;
			}
			CustomGridLine[] lines = gridLines;
			for (int i = 0; i < lines.Length; i++) {
				CustomGridLine gridLine = lines[i];
				// Lines not currently on an axis, or not found in its collection, are skipped.
				if ((object) gridLine.Axis == null) {
					continue;
				}
				Collection<CustomGridLine> axisLines = gridLine.Axis.CustomGridLines;
				int position = axisLines.IndexOf(gridLine);
				if (position < 0) {
					continue;
				}
				// Legend attributes are keyed by position, so the entry is removed while the
				// position still refers to this line, before RemoveAt shifts later lines down.
				this.Statistics.Chart.LegendBox.ItemAttributes.RemoveItemFromList(axisLines as ILegendBoxItemCollection, position);
				axisLines.RemoveAt(position);
			}
		}

		protected override void UpdateValue() {
			base.UpdateValue();
			// Before the lines exist there is nothing to position. EnsureGridLines calls
			// UpdateValue itself when it first creates them.
			if (gridLines == null) {
				return;
			}
			// This resizes the array if the series count changed, so indexing up to SeriesCount
			// below stays in range.
			EnsureGridLines();
			for (int i = 0; i < SeriesCount; i++) {
				CustomGridLine gridLine = gridLines[i];
				double value = GetValue(i);
				// A NaN value leaves the line at its previous value and title.
				if (double.IsNaN(value)) {
					continue;
				}
				gridLine.Value = (CustomGridLineValue) value;
				gridLine.Title.Text = Text;
				// The title ends up as the text reported through the line's IHotSpot.Title.
				gridLine.Title.Text = ((SysaVo.WinForms.Internal.IHotSpot) gridLine).Title;
			}
		}

		[NotifyParentProperty(true)]
		public override string Text {
			get {
				return base.Text;
			}
			set {
				base.Text = value;
				// Pushes the new text to the titles of lines that already exist.
				ApplyAttributes();
			}
		}

		[NotifyParentProperty(true)]
		public System.Drawing.Color Color {
			get {
				// An explicitly set color always wins.
				if (!color.IsEmpty) {
					return color;
				}
				if (!showLabel) {
					return GetDefaultColor();
				}
				return System.Drawing.Color.Empty;
			}
			set {
				// Setting marks the property as set in the manager, then restyles every existing
				// line.
				color = propertyManager.Set<System.Drawing.Color>(value, PropertyIndex.Color);
				ApplyAttributes();
			}
		}

		[NotifyParentProperty(true)]
		[DefaultValue(DashStyle.Solid)]
		public DashStyle LineStyle {
			get {
				return lineStyle;
			}
			set {
				lineStyle = propertyManager.Set<DashStyle>(value, PropertyIndex.LineStyle);
				ApplyAttributes();
			}
		}

		[DefaultValue(1)]
		[NotifyParentProperty(true)]
		public int LineWidth {
			get {
				return lineWidth;
			}
			set {
				lineWidth = propertyManager.Set<int>(value, PropertyIndex.LineWidth);
				ApplyAttributes();
			}
		}

		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		public bool ShowLabel {
			get {
				return showLabel;
			}
			set {
				showLabel = propertyManager.Set<bool>(value, PropertyIndex.ShowLabel);
				ApplyAttributes();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public ICollection<CustomGridLine> CustomGridLines {
			get {
				// Reading this creates the lines on first access. The array is returned directly,
				// so callers cannot add to or remove from it through ICollection.
				EnsureGridLines();
				return gridLines;
			}
		}

		/// <summary>
		/// These index into propertyNames, and their values must stay aligned with that array's
		/// order.
		/// </summary>
		private static class PropertyIndex {
			public const int Color = 0;
			public const int LineStyle = 1;
			public const int LineWidth = 2;
			public const int ShowLabel = 3;
		}
	}
}
