/*
 * A chart menu item that adds its data field to the chart's sorting list or removes it. The
 * sorting list and the data fields are read from the chart's data source settings on every call,
 * so the item holds no copy of them. Clicking an unsorted field first appends its visible ancestor
 * fields, then the field itself. Clicking the right icon of a sorted field removes the unrelated
 * fields that are sorted, then the field. The menu stays open, and the submenu is rebuilt after
 * each click.
 */
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;
using System;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed class SortingContainer2 : DataFieldMenuItem
	{
		#region Properties and indexers

		private DataFieldCollection SortingFields()
		{
			return this.GetChart().DataSourceSettings.DataAnalysisTransformer.Sorting;
		}

		private DataFieldCollection DataFields()
		{
			return this.GetChart().DataSourceSettings.DataFields;
		}

		private int SortIndex()
		{
			return this.SortingFields().IndexOf(this.GetDataField());
		}

		public override string GetContainerTypeName()
		{
			return typeof(SortingContainer).AssemblyQualifiedName;
		}

		/// <summary>
		/// Does the same membership test as SortIndex() &lt; 0.
		/// </summary>
		public override bool IsNotSorted()
		{
			return !this.SortingFields().Contains(this.GetDataField());
		}

		#endregion

		#region Constructors and destructors

		public SortingContainer2(DataField field, int buttonId, DataFieldMenuItem.ChartHolder holder) : base(field, buttonId, holder)
		{
			this.SetCloseOnClick(false);
		}

		#endregion

		#region Methods

		public override void OnClick(MouseEventArgs e)
		{
			DataFieldCollection container = this.DataFields();
			// Ancestors are added before the field itself so they come earlier in the sort order.
			// An ancestor is added only if it is visible and the parent menu has an item at its
			// position in DataFields.
			if (this.SortIndex() < 0)
			{
				foreach (DataField dimension in DataFieldMenuItem.GetAncestorFields(this.GetDataField(), this.SortingFields()))
				{
					if (dimension.Visible)
					{
						int index = container.IndexOf(dimension);
						IContextMenuItem item = this.GetParentMenu().GetItem(index);
						if (item != null)
						{
							this.SortingFields().Add(dimension);
						}
					}
				}
				this.SortingFields().Add(this.GetDataField());
			}
			else if (this.GetPaintHandler().InsideRightIcon(this, e.Location))
			{
				// The loop stops as soon as the sorting list becomes empty. The field itself is
				// removed after the loop.
				foreach (DataField dimension in DataFieldMenuItem.GetUnrelatedFields(this.GetDataField(), container))
				{
					if (this.SortingFields().Contains(dimension))
					{
						int index = container.IndexOf(dimension);
						this.GetParentMenu().GetItem(index);
						this.SortingFields().Remove(dimension);
						if (this.SortingFields().Count == 0)
						{
							break;
						}
					}
				}
				this.SortingFields().Remove(this.GetDataField());
			}
			this.BuildSubMenu();
		}

		#endregion
	}
}
