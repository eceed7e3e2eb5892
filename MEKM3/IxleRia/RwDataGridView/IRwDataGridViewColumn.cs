/*
 * Declares a single read-only flag that says whether a column sorts by its formatted values.
 */
namespace IxleRia.RwDataGridView
{
	public interface IRwDataGridViewColumn
	{
		bool SortByFormattedValue { get; }
	}
}
