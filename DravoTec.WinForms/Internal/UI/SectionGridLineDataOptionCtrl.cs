
/*
 * Specialises MenuContainer to SectionGridLineDataOption, adding nothing; all behaviour is
 * inherited.
 */
namespace DravoTec.WinForms.Internal.UI
{
    internal sealed class SectionGridLineDataOptionCtrl : MenuContainer<SectionGridLineDataOption>
    {
        public SectionGridLineDataOptionCtrl()
        {
        }
    }
}
