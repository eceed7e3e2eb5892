/*
 * Menu container typed to YAxisFieldsForm; its empty constructor adds nothing to the base.
 */
namespace DravoTec.WinForms.Internal.UI
{
    internal class YAxisContainer : MenuContainer<YAxisFieldsForm>
    {
        public YAxisContainer()
        {
        }
    }
}
