/*
 * Maps one app record to a database table using ServiceStack attributes, with an auto-incremented
 * key and a unique, length-capped Imei.
 */
using System;
using ServiceStack.DataAnnotations;

namespace EvroLin.Common.Models
{
    [Alias("EventDokuApp")]
    public class AppEntity
    {
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// The unique index makes the database reject a second row with the same Imei.
        /// </summary>
        [Index(Unique = true)]
        [StringLength(32)]
        public string Imei { get; set; }
        [StringLength(64)]
        public string UserName { get; set; }
        public bool IsAuthorized { get; set; }
        public Guid? MekmUserId { get; set; }
    }
}
