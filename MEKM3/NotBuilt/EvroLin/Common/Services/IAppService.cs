using System.Collections.Generic;
using Sharpility.Base;
using ServiceStack.Logging;
using EvroLin.Common.Models;
using EvroLin.Common.Repository;

namespace EvroLin.Common.Services
{
    /// <summary>
    /// Schnittstelle für die App-Tabelle.
    /// </summary>
    public interface IAppService
    {
        IEnumerable<App> GetAll();

        void Create(App app);

        object Update(string appImei, App app);

        void Delete(string appImei);
    }
}
