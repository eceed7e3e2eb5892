/*
 * Declares list, create, update and delete for Models.App, with Update and Delete keyed by an imei
 * string.
 */
using System;
using System.Collections.Generic;

namespace EvroLin.Common.Services
{
  public interface IAppService
  {
    IEnumerable<Models.App> GetAll();
    void Create(Models.App app);
    object Update(String appImei, Models.App app);
    void Delete(String appImei);
  }
}
