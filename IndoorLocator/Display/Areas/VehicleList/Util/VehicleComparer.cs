/*
 * Orders vehicle list entries first by the rank of their main status, then either ordinally by
 * display name or by MainStatusSince. The constructor fills the rank table once from the list
 * function, so each function gives its own status order, and Compare reads that table for every
 * pair while sorting.
 */
namespace IndoorLocator.Display.Areas.VehicleList.Util
{
    using System;
    using System.Collections.Generic;

    using SELRONIA.Obdario.IndoorLocator.Model;
    using SELRONIA.Obdario.IndoorLocator.Model.Areas;

    internal class VehicleComparer : IComparer<VehicleListEntry>
    {
        private readonly bool _alphabetically;
        /// <summary>
        /// Maps each main status to its rank, and a lower rank sorts earlier. When two entries
        /// differ in status and one status is missing from the table, Compare throws
        /// KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<MainVehicleStatus, int> _statusOrder = new Dictionary<MainVehicleStatus, int>();
        
        public VehicleComparer(VehicleListFunction function, bool alphabetically)
        {
            this._alphabetically = alphabetically;

            switch (function)
            {
                case VehicleListFunction.AllWithoutPanel:
                    this._statusOrder.Add(MainVehicleStatus.Driving, 1);
                    this._statusOrder.Add(MainVehicleStatus.Crash, 2);
                    this._statusOrder.Add(MainVehicleStatus.Off, 3);
                    break;
                case VehicleListFunction.AllWithoutPanelAndCrash:
                    this._statusOrder.Add(MainVehicleStatus.Off, 1);
                    this._statusOrder.Add(MainVehicleStatus.Crash, 2);
                    this._statusOrder.Add(MainVehicleStatus.Driving, 3);
                    break;
                case VehicleListFunction.AllWithoutPanelAndRange:
                    this._statusOrder.Add(MainVehicleStatus.Driving, 1);
                    this._statusOrder.Add(MainVehicleStatus.Crash, 2);
                    this._statusOrder.Add(MainVehicleStatus.Off, 3);
                    this._statusOrder.Add(MainVehicleStatus.OutOfRange, 4);
                    break;
                case VehicleListFunction.AllWithoutPanelAndRange2:
                    this._statusOrder.Add(MainVehicleStatus.Off, 1);
                    this._statusOrder.Add(MainVehicleStatus.Crash, 2);
                    this._statusOrder.Add(MainVehicleStatus.Driving, 3);
                    this._statusOrder.Add(MainVehicleStatus.OutOfRange, 4);
                    break;
                case VehicleListFunction.AllRangeCrashOff:
                    this._statusOrder.Add(MainVehicleStatus.OutOfRange, 1);
                    this._statusOrder.Add(MainVehicleStatus.Driving, 2);
                    this._statusOrder.Add(MainVehicleStatus.Crash, 3);
                    this._statusOrder.Add(MainVehicleStatus.Off, 4);
                    break;
                // Any other function value ranks OutOfRange first and Driving last.
                default:
                    this._statusOrder.Add(MainVehicleStatus.OutOfRange, 1);
                    this._statusOrder.Add(MainVehicleStatus.Off, 2);
                    this._statusOrder.Add(MainVehicleStatus.Crash, 3);
                    this._statusOrder.Add(MainVehicleStatus.Driving, 4);
                    break;
            }
        }
        
        public int Compare(VehicleListEntry x, VehicleListEntry y)
        {
            VehicleStatus modelX = x.ViewModel.StatusModel;
            VehicleStatus modelY = y.ViewModel.StatusModel;

            if (modelX.MainStatus != modelY.MainStatus)
            {
                // Rank difference: with AllWithoutPanel, Driving (1) against Off (3) gives -2, so
                // the driving vehicle comes first.
                return this._statusOrder[modelX.MainStatus] - this._statusOrder[modelY.MainStatus];
            }

            if (this._alphabetically)
            {
                // Ordinal comparison is case-sensitive, so "Zeta" sorts before "alpha".
                if (modelX.DisplayName != null && modelY.DisplayName != null)
                {
                    return String.Compare(modelX.DisplayName, modelY.DisplayName, StringComparison.Ordinal);
                }
                // If either name is null the two entries count as equal, and their relative order
                // after sorting is not defined.
                return 0;
            }

            // Without alphabetical ordering, entries of equal status sort ascending by
            // MainStatusSince.
            return modelX.MainStatusSince.CompareTo(modelY.MainStatusSince);
        }
    }
}
