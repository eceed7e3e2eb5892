using System;
using System.Collections.Generic;
using EvroLin.EasyReport.Impl.Model;

namespace EvroLin.EasyReport.Impl.Repository
{
    /// <summary>
    /// Method bodies don't contain any logic to make repository implementations thin and dumb.
    /// </summary>
    public interface ICrashRepository
    {
        /// <summary>
        /// Returns all crashes with a status not equal to 'Deleted'
        /// </summary>
        IEnumerable<CrashEntity> FindByStatusIsNotDeleted();

        /// <summary>
        /// Returns not deleted crashes without location of the LANNEZO module created after the given time
        /// </summary>
        IEnumerable<CrashEntity> FindNewWithoutLocation(Guid lannezoVehicleId, DateTime createdAfter);

        /// <summary>
        /// Returns null if crash isn't found.
        /// </summary>
        CrashEntity FindByKey(string key);

        /// <summary>
        /// Store a new crash which does not have an ID yet
        /// </summary>
        /// <exception cref="System.InvalidOperationException">When key already exists</exception>
        void Create(CrashEntity crash);

        /// <summary>
        /// Update an existing crash.
        /// </summary>
        void Update(CrashEntity crash);
    }
}
