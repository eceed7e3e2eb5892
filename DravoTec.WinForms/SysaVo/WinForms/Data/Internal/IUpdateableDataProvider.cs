/*
 * Editable data source with single-row delete and update keyed by EditingDetailsCollection, and
 * multi-row delete and update selected by a boolean operand, each returning an int. It also does
 * batch insert, Validate and Format on row data, and reports a DataEditingCapability level per
 * operation.
 */
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Internal
{
	public interface IUpdateableDataProvider
	{
		bool Delete(EditingDetailsCollection keyData);

		int DeleteMultiple(IOperand<bool> deletionCriteria);
	
		bool Update(EditingDetailsCollection keyData, EditingDetailsCollection updatedValues);

		int UpdateMultiple(IOperand<bool> filteringCondition, EditingDetailsCollection updatedValues);

		int Insert(EditingDetailsCollection[] rowData);	
		
		void Validate(EditingDetailsCollection data);
		void Format(EditingDetailsCollection data);

		DataEditingCapability InsertSupport
		{
			get;
		}

		DataEditingCapability UpdateSupport
		{
			get;
		}

		DataEditingCapability DeleteSupport
		{
			get;
		}
	}
}
