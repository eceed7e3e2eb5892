/*
 * Reads and writes crash rows through OrmLite, opening a new connection from the injected factory
 * for each call and disposing it before returning. The queries exclude deleted crashes. Create
 * requires a zero Id and an unused Key and stamps the creation time, while Update saves without
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using log4net;
using EvroLin.EasyReport.Api.Models;
using EvroLin.EasyReport.Impl.Model;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System.Data;

namespace EvroLin.EasyReport.Impl.Repository
{
    internal class CrashRepository : ICrashRepository
    {
        private readonly IDbConnectionFactory _connFactory;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public CrashRepository(IDbConnectionFactory connFactory)
        {
            _connFactory = connFactory;
        }

        public IEnumerable<CrashEntity> FindByStatusIsNotDeleted()
        {
            using (IDbConnection connection = _connFactory.Open())
            {
                // Select runs the filter in SQL and loads the rows before the connection closes,
                // then the descending sort by CrashLogTime runs in memory, putting the newest
                // crash first.
                return connection.Select<CrashEntity>(crash => crash.Status != Crash.StatusEnum.Deleted).OrderByDescending(crash => crash.CrashLogTime);
            }
        }

        public IEnumerable<CrashEntity> FindNewWithoutLocation(Guid lannezoVehicleId, DateTime createdAfter)
        {
            using (IDbConnection connection = _connFactory.Open())
            {
                // All conditions must hold, and the comparison is strict: a crash created exactly
                // at createdAfter is not returned.
                return connection.Select<CrashEntity>(crash =>
                    crash.LannezoVehicleId == lannezoVehicleId &&
                    crash.CreationTime > createdAfter &&
                    crash.LocationName == null &&
                    crash.Status != Crash.StatusEnum.Deleted);
            }
        }

        public CrashEntity FindByKey(string key)
        {
            using (IDbConnection connection = _connFactory.Open())
            {
                // Yields null when no row has this key.
                return connection.Single<CrashEntity>(crash => crash.Key == key);
            }
        }

        public void Create(CrashEntity crash)
        {
            Log.Debug($"Create Crash {crash}");

            if (crash.Id != 0)
                throw new InvalidOperationException("Crash to create must not have an ID");

            // This check is a separate query on its own connection ahead of the insert; the unique
            // index on Key also rejects duplicates.
            if (FindByKey(crash.Key) != null)
                throw new InvalidOperationException("Crash with Key already exists");

            // Since this is UTC, callers of FindNewWithoutLocation need a UTC createdAfter.
            crash.CreationTime = DateTime.UtcNow;
            using (IDbConnection connection = _connFactory.Open())
            {
                // Because Id is still 0, Save inserts and writes the generated Id back onto the
                // entity.
                connection.Save(crash);
            }
        }

        public void Update(CrashEntity crash)
        {
            Log.Debug($"Update {crash}");

            using (IDbConnection connection = _connFactory.Open())
            {
                // Save picks insert or update by Id, so an entity with Id 0 here would be
                // inserted.
                connection.Save(crash);
            }
        }
    }
}
