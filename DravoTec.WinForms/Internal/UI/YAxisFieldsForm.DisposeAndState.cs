/*
 * LoadState accepts either an AxisY or an AxisScale, from which it takes the owning axis, and
 * hands that axis to the base class. It then reads the menu item's data field and refills every
 * control from it while the change handlers are detached.
 */
namespace DravoTec.WinForms.Internal.UI
{
	using System.Drawing;
	using System.Windows.Forms;
	using DravoTec.WinForms;
	using SysaVo.WinForms.Data;
	using SysaVo.WinForms.Data.Internal;
	using DravoTec.WinForms.Adornments;
	using SysaVo.WinForms.Internal;
	using SysaVo.WinForms.Internal.UI;

	partial class YAxisFieldsForm : DropDownMenuForm
	{
		protected override void Dispose(bool disposing)				{ if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
		public override void LoadState(object data)
		{
			//get the axis
			object axis=null;
			if(data is AxisY)
			{
				axis=data;
			}
			else
			{
				axis=((AxisScale)data).Axis;
			}
			base.LoadState(axis);
			m_item=(YAxisItem)ItemContainer.MenuItem;
			m_dataField=m_item.GetDataField();
			UnRegisterHandlers();
			m_textBoxDisplayName.Text=m_dataField.DisplayName;
			fillAggregationMethods();
			// fillUsage must run before fillDataFieldList, because fillDataFieldList reads
			// m_panel3.Visible, which fillUsage sets.
			fillUsage();
			fillDataFieldList();
			RegisterHandlers();
		}		
		public override Size DefaultSize 																		{ get { return new Size(273,171); } }
	}
}
