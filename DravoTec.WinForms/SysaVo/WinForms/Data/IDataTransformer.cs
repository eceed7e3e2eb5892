/*
 * Transforms data fields and items and returns a range of items by start index and count,
 * optionally as leaves. It raises DataChanged with list change details.
 */
using System.ComponentModel;
using System.Collections;


namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Summary description for IDataTransformer.
    /// </summary>
    public interface IDataTransformer
    {
        void TransformDataFields(DataFieldCollection dataFields, IEnumerable items);

        IEnumerable TransformItems(DataFieldCollection dataFields, IEnumerable items);

        IEnumerable TransformItemRange(int startIndex, int count, IEnumerable items, bool returnLeaves);          

        event ListChangedEventHandler DataChanged;
    }
}
