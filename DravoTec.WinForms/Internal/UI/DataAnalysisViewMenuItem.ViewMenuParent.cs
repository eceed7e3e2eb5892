using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed partial class DataAnalysisViewMenuItem
	{
		private readonly ViewMenuParent _parent1;

		/// <summary>
		/// An entry of the "available views" list of the chart's context menu: the view at
		/// <paramref name="index"/> of the chart held by <paramref name="holder"/>.
		/// </summary>
		internal DataAnalysisViewMenuItem(DataAnalysisView view, int index, DataFieldMenuItem.ChartHolder holder)
		{
			_view = view;
			_id = index;
			_text = view.Name;
			_visible = true;
			_closeOnClick = true;
			_rightImageIndex = -1;
			_parent1 = new ViewMenuParent(this, holder);
		}

		/// <summary>The chart the views belong to and the menu the entry is shown in.</summary>
		private sealed class ViewMenuParent
		{
			private readonly IContextMenuItem item;
			private readonly DataFieldMenuItem.ChartHolder holder;

			internal ViewMenuParent(IContextMenuItem item, DataFieldMenuItem.ChartHolder holder)
			{
				this.item = item;
				this.holder = holder;
			}

			internal Chart Element
			{
				get { return holder.GetChart(); }
			}

			internal ContextMenu ContextMenu
			{
				get { return item.Menu; }
			}
		}
	}
}
