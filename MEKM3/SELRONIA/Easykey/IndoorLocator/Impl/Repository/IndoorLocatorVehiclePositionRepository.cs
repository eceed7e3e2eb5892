/*
 * Stores indoor-locator vehicle positions through OrmLite, opening a new connection from the
 * factory for each call. Rows are identified by the pair of module address and DbId. Both the
 * lookup and Save read every row and filter in memory. Save keeps an existing row and replaces
 * only its Status, otherwise it adds the given entity.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using log4net;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using SELRONIA.Easykey.IndoorLocator.Impl.Model;

namespace SELRONIA.Easykey.IndoorLocator.Impl.Repository
{
    public class IndoorLocatorVehiclePositionRepository : IIndoorLocatorVehiclePositionRepository
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        private readonly IDbConnectionFactory _connFactory;

        /// <summary>
        /// Creating the repository makes sure the table exists, so every later call can assume it
        /// does.
        /// </summary>
        public IndoorLocatorVehiclePositionRepository(IDbConnectionFactory connFactory)
        {
            _connFactory = connFactory;
            using (var conn = _connFactory.Open())
            {
                conn.CreateTableIfNotExists<IndoorLocatorVehiclePositionEntity>();
            }
        }

        public IEnumerable<IndoorLocatorVehiclePositionEntity> FindAll()
        {
            Log.Debug("FindAll()");
            using (var conn = _connFactory.Open())
            {
                return conn.Select<IndoorLocatorVehiclePositionEntity>();
            }
        }
        
        public IndoorLocatorVehiclePositionEntity FindByModuleAddressAndDbId(uint moduleAddress, int dbId)
        {
            // X4 writes the values as hexadecimal with at least four digits, so a dbId of 26 is
            // logged as 001A.
            Log.Debug($"FindByModuleAddressAndDbId(moduleAddress: {moduleAddress:X4}, dbId: {dbId:X4})");
            using (var conn = _connFactory.Open())
            {
                var position = conn.Select<IndoorLocatorVehiclePositionEntity>().FirstOrDefault(
                    entry => entry.ModuleAddress == moduleAddress && entry.DbId == dbId);
                // The null-conditional check skips the conversion both when no row matched and
                // when the row has no Status.
                if (position?.Status != null)
                {
                    // Timestamps read back are converted to UTC here, on the returned object only,
                    // and the stored row is not changed.
                    position.Status.MainStatusSinceTime = position.Status.MainStatusSinceTime.ToUniversalTime();
                    position.Status.LastStatusTime = position.Status.LastStatusTime.ToUniversalTime();
                }
                return position;
            }
        }
        
        public void Save(IndoorLocatorVehiclePositionEntity newPosition)
        {
            Log.Debug($"Save({newPosition})");
            using (var conn = _connFactory.Open())
            {
                var entryToSave = conn.Select<IndoorLocatorVehiclePositionEntity>().FirstOrDefault(
                    entry => entry.ModuleAddress == newPosition.ModuleAddress && entry.DbId == newPosition.DbId);
                if (entryToSave != null)
                {
                    // Only Status is copied, so other fields of newPosition that differ from the
                    // stored row are ignored for an existing entry.
                    entryToSave.Status = newPosition.Status;
                }
                else
                {
                    entryToSave = newPosition;
                }
                // references: false saves only this row and not any referenced child records.
                conn.Save(entryToSave, references: false);
            }
        }
        
        public void Delete(IndoorLocatorVehiclePositionEntity entityToDelete)
        {
            Log.Debug($"Delete({entityToDelete})");
            using (var conn = _connFactory.Open())
            {
                // Unlike Save, this does not first look up the row by module address and DbId.
                conn.Delete<IndoorLocatorVehiclePositionEntity>(entityToDelete);
            }
        }
        
    }
}
