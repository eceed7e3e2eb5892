/*
 * A generic menu container typed on SeriesColorAndStyleOption that adds no members of its own.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class SeriesColorAndStyleCtrl : MenuContainer<SeriesColorAndStyleOption>
	{
	}
}
