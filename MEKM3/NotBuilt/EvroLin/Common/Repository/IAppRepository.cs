using System.Collections.Generic;
using System.Security;
using EvroLin.Common.Models;
using ServiceStack.Data;
using ServiceStack.Logging;
using ServiceStack.OrmLite;

namespace EvroLin.Common.Repository
{
    /// <summary>
    /// Schnittstelle für die App-Tabelle.
    /// </summary>
    public interface IAppRepository
    {
        void Create(AppEntity app);

        void UpdateByImei(AppEntity updatedApp);

        void Delete(AppEntity existingApp);

        IEnumerable<AppEntity> FindAll();

        AppEntity FindByImei(string imei);
    }
}
