/*
 * Declares CrashEntity storage: create, update, find by string key, list those not deleted, and
 * list new ones without location for a vehicle Guid created after a given time.
 */
using EvroLin.EasyReport.Impl.Model;
using System;
using System.Collections.Generic;

namespace EvroLin.EasyReport.Impl.Repository
{
    public interface ICrashRepository
    {
        IEnumerable<CrashEntity> FindByStatusIsNotDeleted();

        IEnumerable<CrashEntity> FindNewWithoutLocation(Guid mekmVehicleId
                                                      , DateTime createdAfter);

        CrashEntity FindByKey(string key);

        void Create(CrashEntity crash);

        void Update(CrashEntity crash);
    }
}
