/*
 * Base for chart studies that can be put on or taken off a chart, with three settable properties
 * (Interactive, Visible, Axis) tracked by a PropertyManager that records which ones were
 * explicitly set. Changing Visible runs the virtual AttachToChart or DetachFromChart hook. Save
 * writes each property only when the manager says it should be serialized, and Load reads them
 * back in the same order. The custom axis is registered as a nested container, so state saving,
 * restoring and dirty tracking also reach into it one level down.
 */
using System;

using System.IO;
using System.Drawing;
using System.ComponentModel;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
	///<summary>
	/// Interactive visual element of a chart.
	///</summary>
	[TypeConverter(typeof(StudyInstanceDescriptorConverter))]
	public abstract class StudyInteractive : Study, IPropertyManagerContainer, IPersistable, IStudy
	{

		#region Constructor
		internal StudyInteractive()
		{
		}

		///<exclude/>
		[HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
		public StudyInteractive(int id) : base(id)
		{
		}

		internal StudyInteractive(DravoTec.WinForms.Statistical.StudyType type, int id) : base(type, id)
		{
		}
		#endregion

		internal override void Detach() {
			// A study that is not visible was never attached, so DetachFromChart runs only when
			// visible, and it runs before the base detaches.
			if (m_visible) DetachFromChart();
			base.Detach();
		}

		private bool m_visible;

		#region Interactive
		private bool ShouldSerializeInteractive() {
			return m_properties.IsSet(PropertyIndex.Interactive);
		}
		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool Interactive
		{
			get { return m_interactive; }
			set {
				// Set marks the property as set in the manager and returns the value, which is
				// then stored in the field.
				m_interactive = m_properties.Set(value, PropertyIndex.Interactive);
				RepaintStudy();
			}
		}

		private bool m_interactive = true;

		///<exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInteractive() {
			m_interactive = m_properties.Reset<bool>(PropertyIndex.Interactive, true);
		}
		#endregion

		#region Visible
		private bool ShouldSerializeVisible() {
			return m_properties.IsSet(PropertyIndex.Visible);
		}

		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		public bool Visible
		{
			get { return m_visible; }
			set {
				// Returning on an unchanged value keeps the attach or detach hook from running
				// twice for the same state.
				if (value == m_visible)	return;

				if (value)
				{
					AttachToChart();
				}
				else
				{
					DetachFromChart();
				}
				// The field changes only after the hook runs, so inside AttachToChart or
				// DetachFromChart, Visible still reports the old value.
				m_visible = m_properties.Set(value, PropertyIndex.Visible);
			}
		}

		///<exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetVisible() {
			// Restores false and clears the set mark, without calling either hook.
			m_visible = m_properties.Reset<bool>(PropertyIndex.Visible, false);
		}
		#endregion

		///<summary>
		/// Attaches this interactive object to the chart.
		///</summary>
		protected virtual void AttachToChart() {
			RepaintStudy();
		}
		///<summary>
		/// Removes this interactive object from the chart.
		///</summary>
		protected virtual void DetachFromChart() {
			RepaintStudy();
		}

		///<summary>
		/// Returns the default color.
		///</summary>
		protected virtual Color GetDefaultColor() {
			// With no statistics or ambient settings there is nothing to pick from, so Color.Empty
			// is returned; otherwise the color is chosen by this study's ID.
			if ((Statistics == null) || (Statistics.Ambient == null)) return Color.Empty;
			return Statistics.Ambient.GetDefaultSeriesColor(ID);
		}

		#region Axis
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Axis Axis {
			get { return m_customAxis; }
			set {
				// The new axis is recorded first, then FixChartByAxisChange lets the chart adjust
				// to it.
				m_customAxis = m_properties.Set(value, PropertyIndex.Axis);
				FixChartByAxisChange();
			}
		}

		/// <summary>
		/// Precedence is the statistics axis, then the custom axis, then the Y axis of the series
		/// at that index, then the chart's Y axis; for example, series 2 on a chart with 2 series
		/// falls back to Chart.AxisY because 2 is not greater than 2.
		/// </summary>
		protected Axis GetAxis(int series) {
			Axis axis = Statistics.Axis;

			if (axis != null) {
				return axis;
			}

			if (m_customAxis != null) {
				return m_customAxis;
			}

			if (Statistics.Chart.Series.Count > series) {
				return Statistics.Chart.Series[series].AxisY;
			}

			return Statistics.Chart.AxisY;
		}

		/// <summary>
		/// Each index is a position in s_propertyNames, so the constants and the name array must
		/// stay in the same order.
		/// </summary>
		private static class PropertyIndex {
			///<exclude/>
			public const int Interactive = 0;
			///<exclude/>
			public const int Visible = 1;
			///<exclude/>
			public const int Axis = 2;
		}
		
		#region Private Members

		private PropertyManager m_properties = new PropertyManager(s_propertyNames, new int[0]);
		private Axis m_customAxis = null;

		private static readonly string[] s_propertyNames = {
			"Interactive", "Visible", "Axis" 
		};

		private PropertyManager.ContainerCollection GetContainers()
		{
			PropertyManager.ContainerCollection cc = new PropertyManager.ContainerCollection(1);
			cc.Add((IPropertyManagerContainer)m_customAxis, PropertyIndex.Axis);
			return cc;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(
			BinaryWriter savedPropertyManagers,
			int level,
			int index,
			bool reverseOperations,
			out bool isAnyPropertySet,
			out bool isAnyPropertyDirty)
		{

			// Own state goes at the given level and index, the base at level+1 slot 0 and the axis
			// container at level+1 slot 1.
			m_properties.SaveState(savedPropertyManagers, level, index);

			base.ResolveNestedProperties(
				savedPropertyManagers, level + 1, 0, reverseOperations,
				out isAnyPropertySet, out isAnyPropertyDirty);

			GetContainers().ResolveNestedProperties(
				ref m_properties, savedPropertyManagers, level + 1, 1, reverseOperations,
				ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(
			BinaryReader savedPropertyManagers,
			int level,
			int index,
			bool reverseOperations)
		{

			// Reads back in exactly the layout ResolveNestedProperties wrote: own state, then base
			// at slot 0, then the axis container at slot 1.
			m_properties.RestoreFromState(savedPropertyManagers, level, index);

			base.RestorePropertyManagers(
				savedPropertyManagers, level + 1, 0,
				reverseOperations);

			GetContainers().RestorePropertyManagers(
				ref m_properties, savedPropertyManagers, level + 1, 1, reverseOperations);
		}

		/// <summary>
		/// Base flags are cleared first, then those of the nested axis.
		/// </summary>
		protected override void ResetDirty() {
			base.ResetDirty();
			GetContainers().ResetDirty(ref m_properties);
		}

		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			GetContainers().MakeSetDirty(ref m_properties);
		}

		[CLSCompliant(false)]
		protected override void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			base.Save(writer);
			// The manager's own data is written before the values, so Load can read it first and
			// know which values follow.
			m_properties.Save(writer);

			if(m_properties.ShouldSerialize(writer, PropertyIndex.Interactive))
				writer.Write("Interactive", m_interactive);

			if(m_properties.ShouldSerialize(writer, PropertyIndex.Visible))
				writer.Write("Visible", m_visible);

			if(m_properties.ShouldSerialize(writer, PropertyIndex.Axis))
				writer.WriteObject("Axis", m_customAxis, null);
		}

		[CLSCompliant(false)]
		protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			base.Load(reader);
			m_properties.Load(reader);
			// When the lowest bit of the reader style is clear, each property not found in the
			// stream is reset to its default; when it is set, unread properties keep their current
			// values.
			bool isNotRepeatable = ((int)((IPersistBase)reader).Style & 1) == 0;

			bool isRead = false;
			if(m_properties.ShouldSerialize(reader, PropertyIndex.Interactive)) {
				bool interactive = false;
				isRead = reader.Read("Interactive", ref interactive);
				if(isRead) m_interactive = m_properties.Set(interactive, PropertyIndex.Interactive);
			}
			if(isNotRepeatable && !isRead)
				ResetInteractive();

			// isRead is cleared for each property so one skipped by ShouldSerialize counts as
			// unread.
			isRead = false;
			if(m_properties.ShouldSerialize(reader, PropertyIndex.Visible)) {
				bool visible = false;
				isRead = reader.Read("Visible", ref visible);
				if(isRead) m_visible = m_properties.Set(visible, PropertyIndex.Visible);
			}
			if(isNotRepeatable && !isRead)
				ResetVisible();

			isRead = false;
			if(m_properties.ShouldSerialize(reader, PropertyIndex.Axis)) {
				Axis axis = (Axis)reader.ReadObject("Axis", m_customAxis, null, out isRead);
				if(isRead) m_customAxis = m_properties.Set(axis, PropertyIndex.Axis);
			}
			// Axis has no Reset method, so the manager is reset to null directly.
			if(isNotRepeatable && !isRead)
				m_customAxis = m_properties.Reset<Axis>(PropertyIndex.Axis, null);
		}
		#endregion
		#endregion

	}
}
