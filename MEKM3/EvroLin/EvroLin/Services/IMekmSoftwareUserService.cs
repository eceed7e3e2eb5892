/*
 * Declares a single parameterless query that returns SoftwareUser models.
 */
using Nancy.Security;
using EvroLin.EvroLin.Models;
using System.Collections.Generic;

namespace EvroLin.EvroLin.Services
{
    public interface IMekmSoftwareUserService
    {
        IEnumerable<SoftwareUser> GetSoftwareUsers();
    }
}
