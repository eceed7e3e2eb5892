/*
 * Menu entry that adds its data field to, or removes it from, the chart transformer's pivoting or
 * grouping collection, picked by a constructor flag. A click on a field that is not in that
 * collection moves it in, and a right-icon click on a listed field takes it out. The submenu is
 * then rebuilt.
 */
using SysaVo.WinForms.Data;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed class PivotingItem : DataFieldMenuItem
	{
		bool pivoting;

		internal DataFieldCollection SourceFields
		{
			get
			{
				return pivoting
					? GetChart().DataSourceSettings.DataAnalysisTransformer.Pivoting
					: GetChart().DataSourceSettings.DataAnalysisTransformer.Grouping;
			}
		}

		DataFieldCollection Unused { get { return GetChart().DataSourceSettings.DataFields; } }

		/// <summary>
		/// Yields -1 when the field is absent, which OnClick treats as a request to add it.
		/// </summary>
		int PivotingID { get { return SourceFields.IndexOf(GetDataField()); } }

		public override string ContainerTypeName
		{
			get
			{
				return typeof(PivotingContainer).AssemblyQualifiedName;
			}
		}

		public override bool IsFieldMissing
		{
			get
			{
				return !SourceFields.Contains(GetDataField());
			}
		}

		public PivotingItem(DataField field, int index, DataFieldMenuItem.ChartHolder parent, bool pivotingOrGrouping) : base(field, index, parent)
		{
			pivoting = pivotingOrGrouping;
			SetCloseOnClick(false);
		}

		public override void OnClick(MouseEventArgs e)
		{
			if (PivotingID < 0)
			{
				if (pivoting)
				{
					PivotingForm.MoveFieldToPivoting(GetChart(), GetDataField());
				}
				else
				{
					PivotingForm.MoveFieldToGrouping(GetChart(), GetDataField());
				}
			}
			else if (GetPaintHandler().InsideRightIcon(this, e.Location))
			{
				if (pivoting)
				{
					PivotingForm.RemoveFromPivoting(GetChart(), GetDataField());
				}
				else
				{
					PivotingForm.RemoveFromGrouping(GetChart(), GetDataField());
				}
			}
			// Runs even when nothing changed, such as a click beside the icon of a listed field.
			BuildSubMenu();
		}
	}
}
