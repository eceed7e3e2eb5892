/*
 * Menu entry for a data field plotted as Y values. A right-icon click before the separator removes
 * the field's series and adds a scale recalculation to the repaint. A click after the separator
 * marks the field as a Y value, drops series with no X, Y or YFrom binding, and binds the field.
 */
using System;
using SysaVo.WinForms.Data;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed class YAxisItem : DataFieldMenuItem
	{
		public YAxisItem(DataField field, int index, DataFieldMenuItem.ChartHolder parent) : base(field, index, parent)
		{
			SetCloseOnClick(false);
		}

		public override void OnClick(MouseEventArgs e)
		{
			var ra = RepaintFlags.RecalcLayout;
			if (!AfterSeparator && GetPaintHandler().InsideRightIcon(this, e.Location))
			{
				SetItemsInvisibleAfterSeparator(false);
				var series = GetChart().FindSeriesById(GetDataField().ID);
				if (series != null)
				{
					var sa = GetChart().SeriesAttributes.IndexOf(series);
					var count = GetChart().SeriesAttributes.GetBoundFieldCount();
					if (count > 0)
					{
						while (sa < GetChart().SeriesAttributes.Count)
						{
							GetChart().Data.RemoveSeries(sa);
							// Each removal shifts later series down by one, so stepping count - 1
							// reaches the series originally count places on: with count 3 and sa
							// 1, original indices 1, 4, 7 are removed.
							sa += count - 1;
						}
					}
					else
					{
						GetChart().Data.RemoveSeries(sa);
					}
				}
				ra |= RepaintFlags.RecalcScale;
			}
			else if (AfterSeparator)
			{
				GetDataField().GetChartExtendedSettings().Usage = DataFieldUsage.YValue;
				SetItemsInvisibleAfterSeparator(true);
				var count = GetChart().SeriesAttributes.GetBoundFieldCount();
				if (count > 0)
				{
					var i = 0;
					while (i < GetChart().SeriesAttributes.Count)
					{
						var sb = GetChart().SeriesAttributes[i].Bindings;
						if (sb == null || (sb.X == null && sb.Y == null && sb.YFrom == null))
						{
							// The i-- cancels the i++ below, so the series that slid into slot i
							// is checked next.
							GetChart().Data.RemoveSeries(i--);
						}
						i++;
					}
				}
				DataFieldChartExtensions.BindFieldToChart(GetDataField(), GetChart());
				ra |= RepaintFlags.DataBind;
			}
			GetChart().RepaintChart(ra);
		}

		/// <summary>
		/// Index of the first AfterSeparator item, minus one unless advanced, as in XAxisItem.
		/// </summary>
		void SetItemsInvisibleAfterSeparator(bool advanced)
		{
			var x = 0;
			while (true)
			{
				if (x >= Holder.MenuItems.Count)
				{
					PlaceAt(Holder.MenuItems.Count - 1);
					return;
				}
				var mi = (DataFieldMenuItem)Holder.MenuItems[x];
				if (mi.AfterSeparator)
				{
					break;
				}
				x++;
			}
			if (!advanced)
			{
				x = Math.Max(0, x - 1);
			}
			PlaceAt(x);
		}

		public override string ContainerTypeName
		{
			get
			{
				return typeof(YAxisContainer).AssemblyQualifiedName;
			}
		}

		public override bool IsUnbound
		{
			get
			{
				return GetChart().FindSeriesById(GetDataField().ID) == null;
			}
		}
	}
}
