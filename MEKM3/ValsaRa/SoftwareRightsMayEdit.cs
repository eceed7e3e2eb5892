/*
 * Contract for implementers that receive a single boolean flag through SetMayEdit.
 */
namespace ValsaRa
{
    public interface SoftwareRightsMayEdit
    {
        void SetMayEdit( bool mayEdit );
    }
}
