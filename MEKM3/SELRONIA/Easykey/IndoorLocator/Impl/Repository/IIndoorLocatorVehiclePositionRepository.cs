/*
 * Contract for storing module status entities: look up by module address and db id, list all for
 * replay at start, save and delete.
 */
using SELRONIA.Easykey.IndoorLocator.Impl.Model;
using System.Collections.Generic;

namespace SELRONIA.Easykey.IndoorLocator.Impl.Repository
{
    public interface IIndoorLocatorVehiclePositionRepository
    {
        IEnumerable<IndoorLocatorVehiclePositionEntity> FindAll();

        IndoorLocatorVehiclePositionEntity FindByModuleAddressAndDbId(uint moduleAddress, int dbId);

        void Save(IndoorLocatorVehiclePositionEntity position);

        void Delete(IndoorLocatorVehiclePositionEntity entityToDelete);
    }
}
