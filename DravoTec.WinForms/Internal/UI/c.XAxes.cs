/*
 * Menu entry for a data field used as an X axis. A right-icon click on an item before the
 * separator removes that field's axis, or only clears its bindings when it is the last axis. A
 * click on an item after the separator makes the field a label field and binds it. Both paths end
 * with a layout and data-bind repaint.
 */
using System;
using SysaVo.WinForms.Data;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed class XAxisItem : DataFieldMenuItem
	{
		public XAxisItem(DataField field, int index, DataFieldMenuItem.ChartHolder parent) : base(field, index, parent)
		{
			SetCloseOnClick(false);
		}

		public override void OnClick(MouseEventArgs e)
		{
			if (!AfterSeparator && GetPaintHandler().InsideRightIcon(this, e.Location))
			{
				var axis = GetChart().FindAxisById(GetDataField().ID);
				if (axis != null)
				{
					if (GetChart().AxesX.Count > 1)
					{
						RemoveAxisX(GetChart(), axis);
						// Only an actual axis removal lets the menu close after this click.
						SetCloseOnClick(true);
					}
					else
					{
						// The chart keeps one X axis, so the last one is emptied instead of
						// removed.
						axis.Bindings.Clear();
					}
				}
				if (AfterSeparator)
				{
					SetItemsInvisibleAfterSeparator(false);
				}
			}
			else if (AfterSeparator)
			{
				GetDataField().GetChartExtendedSettings().Usage = DataFieldUsage.Label;
				// Fields are reset only when no series reports bindings, since HasBoundSeries
				// returns false as soon as one does.
				if (HasBoundSeries(GetChart()))
				{
					GetChart().DataSourceSettings.ResetFields();
				}
				DataFieldChartExtensions.BindFieldToChart(GetDataField(), GetChart());
				SetItemsInvisibleAfterSeparator(false);
			}
			GetChart().RepaintChart(RepaintFlags.RecalcLayout | RepaintFlags.DataBind);
		}

		/// <summary>
		/// Finds the first AfterSeparator item and passes its index to PlaceAt, or the index before
		/// it clamped at 0 when advanced is false; with no such item the last index is used. E.g.
		/// separator items from index 3 give 3, or 2.
		/// </summary>
		void SetItemsInvisibleAfterSeparator(bool advanced)
		{
			var firstInvisibleItemIndex = 0;
			while (true)
			{
				if (firstInvisibleItemIndex >= Holder.MenuItems.Count)
				{
					PlaceAt(Holder.MenuItems.Count - 1);
					return;
				}
				var item = (DataFieldMenuItem)Holder.MenuItems[firstInvisibleItemIndex];
				if (item.AfterSeparator)
				{
					break;
				}
				firstInvisibleItemIndex++;
			}
			if (!advanced)
			{
				firstInvisibleItemIndex = Math.Max(0, firstInvisibleItemIndex - 1);
			}
			PlaceAt(firstInvisibleItemIndex);
		}

		public override string ContainerTypeName
		{
			get
			{
				return typeof(XAxisContainer).AssemblyQualifiedName;
			}
		}

		public override bool IsUnbound
		{
			get
			{
				return GetChart().FindAxisById(GetDataField().ID) == null;
			}
		}

		/// <summary>
		/// Index 0 is the primary axis: instead of deleting it, the next axis is moved into slot 0
		/// and the old one is removed. Series pointing at the removed axis are then repointed to
		/// the axis in slot 0. This call needs at least two axes, as OnClick checks.
		/// </summary>
		internal static void RemoveAxisX(Chart owner, AxisX axis)
		{
			var axisID = owner.AxesX.IndexOf(axis);
			var newAxisX = owner.AxesX[0];

			if (axisID > 0)
			{
				owner.AxesX.Remove(axis);
			}
			else
			{
				// With axes [A, B, C] and A removed, B goes to slot 0 giving [B, A, C], then [B,
				// C].
				newAxisX = owner.AxesX[axisID + 1];
				owner.AxesX.Remove(newAxisX);
				owner.AxesX.Insert(axisID, newAxisX);
				owner.AxesX.Remove(axis);
			}

			if (axis == owner.AllSeries.Attributes.axisX)
			{
				owner.AllSeries.Attributes.axisX = newAxisX;
			}

			foreach (SeriesAttributes sa in owner.SeriesAttributes)
				if (axis == sa.AxisX)
					sa.AxisX = newAxisX;
		}

		internal static bool HasBoundSeries(Chart owner)
		{
			foreach (SeriesAttributes a in owner.Series)
				if (a.HasBindings)
					return false;
			return true;
		}
	}
}
