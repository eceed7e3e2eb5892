/*
 * Deletes, inserts and updates through EditingDetailsCollection data and reports a
 * DataEditingCapability level for each operation.
 */
namespace SysaVo.WinForms.Data.Internal
{
	public interface IUpdateableConsumer
	{		
		bool Delete(EditingDetailsCollection key);
		int Insert(EditingDetailsCollection[]  rows);
		bool Update(EditingDetailsCollection key, EditingDetailsCollection updatedItems);

		DataEditingCapability DeleteSupport { get; }
		DataEditingCapability InsertSupport { get; }
		DataEditingCapability UpdateSupport { get; }

	}
}
