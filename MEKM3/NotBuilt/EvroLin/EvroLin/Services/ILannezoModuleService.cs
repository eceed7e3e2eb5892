/*
 * Lookups for modules: those of a software user, those of Bluetooth type, or one by database id
 * and hardware address.
 */
using System;
using System.Collections.Generic;
using EvroLin.EvroLin.Models;

namespace EvroLin.EvroLin.Services
{
	public interface ILannezoModuleService
	{
		IEnumerable<Models.Module> GetModulesBySoftwareUser(Guid lannezoUserId);
		IEnumerable<Models.Module> GetModulesByTypeBluetooth();
		Models.Module GetModuleByHardwareAddress(int dbId, int address);
    }
}
