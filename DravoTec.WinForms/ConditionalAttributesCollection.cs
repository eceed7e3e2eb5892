/*
 * Keeps an ordered list of conditional attribute sets for a chart and, for a given series and
 * point, returns the first set whose condition matches the data, after the chart's handler has had
 * a chance to change the request. The ShowInLegend flag is tracked by a PropertyManager, so it can
 * be saved, loaded and reset, and its set and dirty state is saved and restored together with the
 * base collection's nested state. Lookups return nothing while the list is empty or while
 * SuspendUpdate calls outnumber ResumeUpdate calls. Inserting, removing or clearing items asks the
 * ambient to repaint.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using System.Windows.Forms;

namespace DravoTec.WinForms
{
	internal sealed class ConditionalAttributesCollection
		: LegendItemCollectionBase<ConditionalAttributes>,
		IPropertyManagerContainer,
		IConditionalAttributesCollection,
		ILegendItemCollection,
		ILegendBoxItemCollection,
		IRequiresAmbient
	{
		#region ILegendItemCollection Members

		bool ILegendItemCollection.ShowInLegend
		{
			get { return m_showInLegend; }
		}
		#endregion
		#region Property Management

		private static class PropertyIndex
		{
			public const int ShowInLegend = 0;
		}

		static private readonly string[] PropertyNames = new string[] { "ShowInLegend" };

		private PropertyManager Properties = new PropertyManager(PropertyNames, new int[0]);

		private PropertyManager.ContainerCollection GetPropertyManagerContainers()
		{
			return null;
		}
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This manager's state is written at the given level before the base writes its own
			// state one level deeper at index 0. RestorePropertyManagers reads in the same order,
			// so the two methods must stay in step.
			Properties.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The flags combine the base result with this manager's flags, so either source being
			// set or dirty is reported.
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
		#endregion        
		#region Loading/Saving

		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			Properties.Save(writer);
			if (Properties.ShouldSerialize(writer, PropertyIndex.ShowInLegend))
				writer.Write("ShowInLegend", m_showInLegend);
		}
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			Properties.Load(reader);
			// With KeepOldValues in the reader style, a missing ShowInLegend keeps its current
			// value; otherwise it is reset to the default of true.
			bool resetAllowed = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool found = false;
			if (Properties.ShouldSerialize(reader, PropertyIndex.ShowInLegend))
			{
				bool showInLegend = false;
				// found stays false when ShouldSerialize declines, so in that case a reset also
				// happens when resets are allowed.
				found = reader.Read("ShowInLegend", ref showInLegend);
				if (found)
					m_showInLegend = Properties.Set(showInLegend, PropertyIndex.ShowInLegend);
			}
			if (resetAllowed && !found)
				ResetShowInLegend();
		}
		#endregion

		#region TSAction support

		private bool ShouldSerializeShowInLegend() { return Properties.IsSet(PropertyIndex.ShowInLegend); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowInLegend() { m_showInLegend = Properties.Reset<bool>(PropertyIndex.ShowInLegend, true); Repaint(); }

		#endregion

		/// <summary>
		/// The ambient is null here, so this Repaint call does nothing until an ambient is
		/// assigned.
		/// </summary>
		public ConditionalAttributesCollection()
			: this(null, null)
		{
			Repaint();
		}

		#region IConditionalAttributes Members
		internal ConditionalAttributesCollection(IAmbient ambient, PointAttributesCollection perPointAttributes)
			: base(ambient, RepaintFlags.Invalidate | RepaintFlags.RecalcLayout | RepaintFlags.ApplyToAll)
		{
			m_showInLegend = true;
		}

		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			base.SetAmbient(ambient);
		}

		/// <summary>
		/// False while updates are suspended (counter above zero) or while the list is empty.
		/// </summary>
		private bool Active
		{
			get
			{
				if (m_suspendUpdate == 0)
					return Count > 0;
				return false;
			}
		}

		/// <summary>
		/// Scans the items in order and stores the index of the first match in e.Attributes. For
		/// example, with three items where only the second matches, Attributes becomes 1. If
		/// nothing matches, e.Attributes is left as it was.
		/// </summary>
		private void ProcessConditions(IData data, ConditionalAttributesEventArgs e)
		{
			int series = e.Series;
			int point = e.Point;
			int attrIdx = 0;

			foreach (ConditionalAttributes conditions in this)
				if (conditions.MatchesData(data, series, point))
				{
					e.Attributes = attrIdx;
					break;
				}
				else
					attrIdx++;
			return;
		}

		public IConditionalAttributesCollection CreateNew()
		{
			return new ConditionalAttributesCollection();
		}

		public PointAttributes GetConditionalAttributes(IData data, int seriesIndex, int pointIndex)
		{
			// check if there are any conditions to be checked at all
			if (!Active)
				return null;

			ConditionalAttributesEventArgs e =
				new ConditionalAttributesEventArgs(seriesIndex, pointIndex);

			// check for user conditions
			ProcessConditions(data, e);

			// get additional custom conditions
			((Chart)Ambient).OnConditionalAttributes(e);

			// check the conditions again when the series or point was changed
			if (seriesIndex != e.Series || pointIndex != e.Point)
			{
				// Only a changed point index is passed through data.GetPointIndex before the
				// conditions are checked again.
				if (pointIndex != e.Point)
					e.Point = data.GetPointIndex(e.Point);
				// Discards any index from the first pass or from the handler, so a new position
				// with no match yields null.
				e.Attributes = -1;
				ProcessConditions(data, e);
			}

			int conditionIndex = e.Attributes;
			// Indexes outside 0 to Count-1, such as -1 or an out-of-range value set by the
			// handler, give null.
			if (conditionIndex >= 0 && conditionIndex < Count)
				return this[conditionIndex];
			return null;
		}

		bool m_showInLegend;

		[Browsable(false)]
		[DefaultValue(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowInLegend
		{
			get { return m_showInLegend; }
			// Marks the property as set and requests an invalidate and layout pass.
			set { m_showInLegend = Properties.Set(value, PropertyIndex.ShowInLegend); RepaintLegend(); }
		}

		/// <summary>
		/// Does nothing unless the list is active and the ambient has data. The legend is relaid
		/// out only when it is shown.
		/// </summary>
		public void Recalculate()
		{
			if (Active && Ambient != null && Ambient.ScaleInfo.m_data != null)
			{
				if (m_showInLegend)
					RepaintLegend();
				Repaint(RepaintFlags.Invalidate | RepaintFlags.RecalcConditions);
			}
		}

		private void RepaintLegend()
		{
			Repaint(RepaintFlags.Invalidate | RepaintFlags.RecalcLayout);
		}

		/// <summary>
		/// Does nothing while no ambient is attached.
		/// </summary>
		private void Repaint()
		{
			if (Ambient != null)
				((IDisplayAmbient)Ambient).Repaint();
		}

		public override string ToString()
		{
			return "Conditional Attributes";
		}

		int m_suspendUpdate = 0;

		public void SuspendUpdate()
		{
			m_suspendUpdate++;
		}
		public void ResumeUpdate()
		{
			// Clamped at zero, so an extra ResumeUpdate call cannot push the counter below zero.
			m_suspendUpdate = Math.Max(0, m_suspendUpdate - 1);
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			Repaint(RepaintFlags.AttributesChanged);
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			Repaint(RepaintFlags.AttributesChanged);
			// Recalculates only while items remain. Clearing the list does not recalculate.
			if (Count > 0)
				Recalculate();
		}

		protected override void InsertItem(int index, ConditionalAttributes item)
		{
			base.InsertItem(index, item);
			Repaint(RepaintFlags.AttributesChanged);
			Recalculate();
		}
		#endregion
	}
}
