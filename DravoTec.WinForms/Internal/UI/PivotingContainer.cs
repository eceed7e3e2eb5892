/*
 * Specializes the generic menu container for the pivoting form, adding nothing of its own.
 */
namespace DravoTec.WinForms.Internal.UI
{
    internal class PivotingContainer : MenuContainer<PivotingForm>
    {
    }
}
