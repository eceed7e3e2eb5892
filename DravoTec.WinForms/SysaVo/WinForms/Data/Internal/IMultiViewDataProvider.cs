/*
 * Provider that can also return item properties for a specific SourceForBinding view.
 */
namespace SysaVo.WinForms.Data.Internal
{
	public interface IMultiViewDataProvider : IDataProvider
	{
		ItemProperties GetItemProperties(SourceForBinding sourceForBinding);
	}
}
