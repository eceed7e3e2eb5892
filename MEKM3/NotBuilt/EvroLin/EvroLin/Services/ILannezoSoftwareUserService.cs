/*
 * Returns the software users as an enumerable of SoftwareUser records.
 */
using System.Collections.Generic;
using EvroLin.EvroLin.Models;

namespace EvroLin.EvroLin.Services
{
	public interface ILannezoSoftwareUserService
	{
		IEnumerable<SoftwareUser> GetSoftwareUsers();
    }
}
