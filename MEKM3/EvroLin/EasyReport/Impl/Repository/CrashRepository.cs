/*
 * Stores crash records through OrmLite, opening a connection from the factory for each call and
 * disposing it before returning. The constructor makes sure the crash table exists, so every later
 * query has a table to run against. Create rejects an entity that already has an ID or whose key
 * is already stored, stamps the creation time, then saves. Update saves with none of those checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvroLin.EasyReport.Impl.Model;
using ServiceStack.Data;
using log4net;
using ServiceStack.OrmLite;

namespace EvroLin.EasyReport.Impl.Repository
{
    internal class CrashRepository : ICrashRepository
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IDbConnectionFactory _connFactory;

        public CrashRepository(IDbConnectionFactory connFactory)
        {
            _connFactory = connFactory;
            // The table of the crashes is created with the repository, as AppRepository does.
            using (var conn = _connFactory.Open())
                conn.CreateTableIfNotExists<CrashEntity>();
        }

        public IEnumerable<CrashEntity> FindByStatusIsNotDeleted()
        {
            using (var conn = _connFactory.Open())
            {
                // Select reads the matching rows into a list before the connection closes; the
                // ordering then runs in memory, newest CrashLogTime first.
                return conn.Select<CrashEntity>(crash => crash.Status != Api.Models.Crash.StatusEnum.DELETED)
                    .OrderByDescending(crash => crash.CrashLogTime);
            }
        }

        public IEnumerable<CrashEntity> FindNewWithoutLocation(Guid mekmVehicleId, DateTime createdAfter)
        {
            using (var conn = _connFactory.Open())
            {
                // Non-deleted crashes of one vehicle created strictly after the given time whose
                // location name is still null.
                return conn.Select<CrashEntity>(crash =>
                    crash.MekmVehicleId == mekmVehicleId &&
                    crash.CreationTime > createdAfter &&
                    crash.LocationName == null &&
                    crash.Status != Api.Models.Crash.StatusEnum.DELETED);
            }
        }

        public CrashEntity FindByKey(string key)
        {
            using (var conn = _connFactory.Open())
            {
                // Single gives the first row with this key, or null when none matches; Create
                // relies on that null.
                return conn.Single<CrashEntity>(crash => crash.Key == key);
            }
        }

        public void Create(CrashEntity crash)
        {
            Log.Debug($"Create Crash {crash}");
            if (crash.Id != 0)
            {
                throw new InvalidOperationException("Crash to create must not have an ID");
            }

            // The key lookup opens its own connection, separate from the one used to save.
            if (FindByKey(crash.Key) != null)
            {
                throw new InvalidOperationException("Crash with Key already exists");
            }

            // Any creation time set by the caller is overwritten with the current UTC time.
            crash.CreationTime = DateTime.UtcNow;

            using (var conn = _connFactory.Open())
            {
                conn.Save(crash);
            }
        }

        public void Update(CrashEntity crash)
        {
            Log.Debug($"Update {crash}");
            using (var conn = _connFactory.Open())
            {
                // Save updates the row with the same primary key, or inserts one if none exists.
                conn.Save(crash);
            }
        }
    }
}
