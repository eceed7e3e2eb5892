using System.Globalization;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The macros of point texts (point labels, tips, links): %V value, %X x value, %S series
	/// legend, %L point label, %K key label, %T total of the point's series, %P percentage of that
	/// total, %I point number, %N series number.
	/// </summary>
	public partial class Chart
	{
		internal FormatStringExpander.IRenderableItem ExpandPointMacro(FormatStringExpander.ExpandableMacro macro, int series, int point)
		{
			// Field macros (%[Field], {Field}) are expanded by the data fields.
			if (macro.IsField || macro.Value.Length != 1)
				return macro.RenderableItem;

			IData data = ((IDualData)this).Data;
			if (series >= data.Series || point >= data.Points)
				return macro.RenderableItem;

			string text;
			double total, positive, negative;
			switch (char.ToUpperInvariant(macro.Value[0]))
			{
				case 'V':
					text = AxisY.GetActiveFormat().FormatNumber(data.Y[series, point]);
					break;
				case 'X':
					text = data.X.HasData ? AxisX.GetActiveFormat().FormatNumber(data.X[series, point]) : (point + 1).ToString(CultureInfo.CurrentCulture);
					break;
				case 'S':
					text = LabelAt(((IDataAmbient)this).GetSeriesLegend(data), series);
					break;
				case 'L':
					text = LabelAt(((IDataAmbient)this).GetValuesLegend(data, false), point);
					break;
				case 'K':
					text = LabelAt(((IDataAmbient)this).GetValuesLegend(data, true), point);
					break;
				case 'T':
					total = data.GetSeriesTotal(series, out positive, out negative);
					text = AxisY.GetActiveFormat().FormatNumber(total);
					break;
				case 'P':
					total = data.GetSeriesTotal(series, out positive, out negative);
					text = total == 0 ? string.Empty : (data.Y[series, point] / total).ToString("P1", CultureInfo.CurrentCulture);
					break;
				case 'I':
					text = (point + 1).ToString(CultureInfo.CurrentCulture);
					break;
				case 'N':
					text = (series + 1).ToString(CultureInfo.CurrentCulture);
					break;
				default:
					return macro.RenderableItem;
			}
			FormatStringExpander.IRenderableItem item = macro.RenderableItem ?? new FormatStringExpander.TextItem();
			item.Value = text;
			return item;
		}

		private static string LabelAt(ILabelCollection labels, int index)
		{
			if (labels == null || index < 0 || index >= labels.Count)
				return string.Empty;
			return labels[index] ?? string.Empty;
		}
	}
}
