/*
 * Shows a drop-down button listing data fields, each with its display name and a 16x16 icon chosen
 * by its type code. Assigning DataFields rebuilds the items, and picking one copies its icon and
 * text onto the button.
 */
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed class GroupingContainer : MenuContainer<GroupingPanel>
	{
		public GroupingContainer()
		{
		}
	}
	internal class DataFieldDropDownButton : DropDownImageButton
	{
		private DataFieldCollection dataFields;

		public DataFieldDropDownButton()
		{
			base.RespectImageSize = true;
			base.ImageList = new System.Windows.Forms.ImageList();
			base.ImageList.ImageSize = new System.Drawing.Size(16, 16);
			// AddStrip slices the strip at the 16x16 size set just before, so each slice's
			// position is its image index.
			base.ImageList.Images.AddStrip(DravoTec.WinForms.Properties.Resources.DataFieldType);
		}

		protected override void OnSelectedValueChanged(object o)
		{
			var selectedItem = base.SelectedItem;
			if (selectedItem != null)
			{
				base.ButtonImage = selectedItem.Image;
				this.Text = selectedItem.Text;
			}
			base.OnSelectedValueChanged(o);
			base.Invalidate();
		}

		public DataFieldCollection DataFields
		{
			get
			{
				return this.dataFields;
			}
			set
			{
				this.dataFields = value;
				// Every assignment rebuilds the item list, and null leaves it empty.
				this.RefreshItems();
			}
		}

		private void RefreshItems()
		{
			if (this.DataFields == null)
			{
				base.Items.Clear();
			}
			else
			{
				base.Items.Clear();
				using (var enumerator = this.DataFields.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						var dataField = enumerator.Current;
						var dropDownButtonOption = new DropDownButtonOption();
						dropDownButtonOption.Text = dataField.DisplayName;
						dropDownButtonOption.Value = dataField;
						// The type code serves directly as an index into the strip, so code 2
						// selects the third slice.
						var index = DataFieldChartExtensions.GetDataFieldTypeCode(dataField);
						dropDownButtonOption.Image = base.ImageList.Images[index];
						base.Items.Add(dropDownButtonOption);
					}
				}
			}
		}
	}
}
