/*
 * A generic menu container typed on PointLabelsForm that adds no members of its own.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class PointLabelsCtrl : MenuContainer<PointLabelsForm>
	{
	}
}
