/*
 * Non-generic comparer installed as the custom sort of the vehicle list's collection view. It
 * orders VehicleStatus objects by main status (Off, Crash, Driving, then OutOfRange) and returns 0
 * within a status.
 */
namespace IndoorLocator.Display.Areas.VehicleList
{
    using System.Collections;

    using SELRONIA.Obdario.IndoorLocator.Model;

    public class VehicleSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            int orderY = this.OrderOfList(x);
            int orderX = this.OrderOfList(y);

            return orderY - orderX;
        }

        private int OrderOfList(object x)
        {
            var vehicleStatus = x as VehicleStatus;

            if (vehicleStatus == null)
            {
                // Items that are not VehicleStatus, and any other status, rank 99, after all
                // listed statuses.
                return 99;
            }

            switch (vehicleStatus.MainStatus)
            {
                case MainVehicleStatus.Off:
                    return 1;

                case MainVehicleStatus.Crash:
                    return 2;

                case MainVehicleStatus.Driving:
                    return 3;

                case MainVehicleStatus.OutOfRange:
                    return 4;

                default:
                    return 99;
            }
        }
    }
}
