/*
 * Labels a vehicle list item event as add, remove or none.
 */
namespace IndoorLocator.Display.Areas.VehicleList
{
    internal enum VehicleItemEventType
    {
        Add = 0,
        Remove = 1,
        None = 2
    }
}
