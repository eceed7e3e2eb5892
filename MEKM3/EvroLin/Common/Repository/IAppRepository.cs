/*
 * Declares storage operations over AppEntity records: create, update, delete, list all, and find
 * one by an imei string.
 */
using EvroLin.Common.Models;
using System.Collections.Generic;

namespace EvroLin.Common.Repository
{
    public interface IAppRepository
    {
        void Create(AppEntity app);
        void UpdateByImei(AppEntity updatedApp);
        void Delete(AppEntity existingApp);

        IEnumerable<AppEntity> FindAll();
        AppEntity FindByImei(string imei);
    }
}
