/*
 * Database record for one crash report, mapped by ServiceStack's data annotations to the
 * EventDokuCrash table. The attributes set column limits and a unique key; the processing fields
 * stay empty until someone picks the crash up.
 */
using System;
using EvroLin.Common.Models;
using ServiceStack.DataAnnotations;
using static EvroLin.EasyReport.Api.Models.Crash;

namespace EvroLin.EasyReport.Impl.Model
{
    [Alias("EventDokuCrash")]
    public class CrashEntity
    {
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The unique index makes the database reject a second row with the same Key.
        /// </summary>
        [Index(Unique = true)]
        [StringLength(64)]
        public string Key { get; set; }

        public Guid MekmVehicleId { get; set; }

        [StringLength(40)]
        public string VehicleName { get; set; }

        [StringLength(255)]
        public string HostnameOrIp { get; set; }

        public DateTime CrashLogTime { get; set; }

        public int CrashLogPosition { get; set; }

        /// <summary>
        /// Nullable, so a crash can be stored before its type is known.
        /// </summary>
        public CrashTypeEnum? CrashType { get; set; }

        [StringLength(128)]
        public string DriverName { get; set; }

        [StringLength(128)]
        public string LocationName { get; set; }

        /// <summary>
        /// Null means no status has been set yet. Status, Processor and ProcessingTime together
        /// describe who handled the crash and when.
        /// </summary>
        public StatusEnum? Status { get; set; }
        public AppEntity Processor { get; set; }
        public DateTime? ProcessingTime { get; set; }

        /// <summary>
        /// The column holds at most 8000 characters of report text.
        /// </summary>
        [StringLength(8000)]
        public string Report { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
