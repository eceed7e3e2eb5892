/*
 * A chart menu item that turns filtering on or off for one data field. The filter state is a
 * FieldFiltering found by indexing the condition collection, which is kept on the holder shared
 * with the base item. On construction, filtering is switched on if the field already has
 * conditions and is enabled. A click after the separator turns filtering on. A click on the right
 * icon turns it off and disables it. The submenu is then rebuilt.
 */
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed class FilteringContainer2 : DataFieldMenuItem
	{
		#region Internal types

		/// <summary>
		/// Adds the filter condition collection to the chart holder that the base item gets.
		/// </summary>
		internal sealed class FilterConditionHolder : DataFieldMenuItem.ChartHolder
		{
			private FilterConditionCollection conditions;
			private bool option;

			public FilterConditionCollection GetConditions()
			{
				return this.conditions;
			}

			public void SetConditions(FilterConditionCollection newConditions)
			{
				this.conditions = newConditions;
			}

			public FilterConditionHolder(Chart chart, FilterConditionCollection initialConditions, bool allDataFields) : base(chart)
			{
				this.SetConditions(initialConditions);
				this.option = allDataFields;
			}
		}

		#endregion

		#region Properties and indexers

		/// <summary>
		/// True only when FilterOn is set and at least one condition exists, so filtering that is
		/// on with zero conditions counts as unfiltered.
		/// </summary>
		private bool IsFiltered()
		{
			if (this.CurrentFiltering().FilterOn)
			{
				return this.CurrentFiltering().Conditions.Count > 0;
			}
			return false;
		}

		/// <summary>
		/// Indexes the holder's conditions by this item's field again on every call.
		/// </summary>
		internal FieldFiltering CurrentFiltering()
		{
			return this.CurrentHolder().GetConditions()[this.GetDataField()];
		}

		internal FilterConditionHolder CurrentHolder()
		{
			return (FilterConditionHolder)this.GetChartHolder();
		}

		public override string GetContainerTypeName()
		{
			return typeof(FilteringContainer).AssemblyQualifiedName;
		}

		public override bool IsUnfiltered()
		{
			return !this.IsFiltered();
		}

		#endregion

		#region Constructors and destructors

		public FilteringContainer2(DataField field, int buttonId, FilterConditionHolder holder) : base(field, buttonId, holder)
		{
			// Only ever turns filtering on here. An existing FilterOn value is left as it is when
			// there are no conditions or filtering is disabled.
			if (this.CurrentFiltering().Conditions.Count != 0 && this.CurrentFiltering().Enabled)
			{
				this.CurrentFiltering().FilterOn = true;
			}
		}

		#endregion

		#region Methods

		public override void OnClick(MouseEventArgs e)
		{
			_ = this.GetParentMenu().MenuItems;
			if (this.AfterSeparator)
			{
				this.CurrentFiltering().FilterOn = true;
			}
			else if (this.GetPaintHandler().InsideRightIcon(this, e.Location))
			{
				this.CurrentFiltering().FilterOn = false;
				this.CurrentFiltering().Enabled = false;
			}
			// The rebuild runs after the state change so the submenu reflects the new filter
			// state.
			this.BuildSubMenu();
		}

		#endregion
	}
}
