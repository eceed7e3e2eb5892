/*
 * Describes the crash row stored through OrmLite under the table alias EventDokuCrash, holding the
 * values a module reports plus the later processing state.
 */
using System;
using EvroLin.Common.Models;
using EvroLin.EasyReport.Api.Models;
using ServiceStack.DataAnnotations;

namespace EvroLin.EasyReport.Impl.Model
{
    [Alias("EventDokuCrash")]
    public class CrashEntity
    {
        /// <summary>
        /// Filled in by the database on insert; CrashRepository.Create refuses an entity whose Id
        /// is already nonzero.
        /// </summary>
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The unique index enforces one row per Key at database level, and Create also checks for
        /// an existing Key before saving.
        /// </summary>
        [Index(Unique = true), StringLength(64)]
        public string Key { get; set; }

        #region Parameters from module

        public Guid LannezoVehicleId { get; set; }

        [StringLength(40)]
        public String VehicleName { get; set; }

        [StringLength(255)]
        public String HostnameOrIp { get; set; }

        public DateTime CrashLogTime { get; set; }

        public int CrashLogPosition { get; set; }

        /// <summary>
        /// Nullable, so a crash can be stored before its type or status is known.
        /// </summary>
        public Crash.CrashTypeEnum? CrashType { get; set; }

        [StringLength(128)]
        public string DriverName { get; set; }


        [StringLength(128)]
        public string LocationName { get; set; }

        #endregion

        #region Processing data

        public Crash.StatusEnum? Status { get; set; }

        public AppEntity Processor { get; set; }

        public DateTime? ProcessingTime { get; set; }

        [StringLength(8000)]
        public string Report { get; set; }

        /// <summary>
        /// Overwritten with UTC now by CrashRepository.Create and compared against createdAfter in
        /// FindNewWithoutLocation.
        /// </summary>
        public DateTime CreationTime { get; set; }

        #endregion
    }
}
