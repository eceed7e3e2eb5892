/*
 * Table row holding the last reported status of one module, found by its module address and db id;
 * the composite index covers that lookup.
 */
using System;
using ServiceStack.DataAnnotations;
using SELRONIA.Easykey.IndoorLocator.Events;

namespace SELRONIA.Easykey.IndoorLocator.Impl.Model
{
    [Schema("dbo")]
    [Alias("IndoorLocatorVehiclePosition")]
    [CompositeIndex("ModuleAddress", "DbId")]
    public class IndoorLocatorVehiclePositionEntity
    {
        [AutoIncrement]
        public int Id { get; set; }

        // equals, Moss device id, KeyloggerId
        [Required]
        public UInt32 ModuleAddress { get; set; }

        // Subscription. Probably useless. 
        [Required]
        public int DbId { get; set; }

        /// <summary>
        /// The whole status event is kept in this one column.
        /// </summary>
        [StringLength(int.MaxValue)]
        [Required]
        public ModuleStatusEvent Status { get; set; }

        /// <summary>
        /// Prints address and db id as at least four hex digits, e.g. 418 as 01A2.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(Id)}: {Id}, {nameof(ModuleAddress)}: {ModuleAddress:X4}, {nameof(DbId)}: {DbId:X4}, {nameof(Status)}: {Status:X2}";
        }
    }
}
