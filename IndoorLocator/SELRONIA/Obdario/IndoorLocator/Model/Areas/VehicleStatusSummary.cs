using System;
using System.Collections.Generic;
using System.Linq;
using SELRONIA.Obdario.IndoorLocator.Model;

namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>The number of vehicles in each summary status.</summary>
    public class VehicleStatusSummary
    {
        public Dictionary<SummaryStatusTypeEnum, int> StatusCounts { get; set; }

        /// <summary>Counts the vehicles; every status has a count, 0 where no vehicle has it.</summary>
        public static Dictionary<SummaryStatusTypeEnum, int> Count(IEnumerable<VehicleStatus> vehicles)
        {
            var counts = Enum.GetValues(typeof(SummaryStatusTypeEnum)).Cast<SummaryStatusTypeEnum>()
                .ToDictionary(status => status, status => 0);
            foreach (var vehicle in vehicles)
            {
                counts[vehicle.SummaryStatus]++;
            }
            return counts;
        }
    }
}
