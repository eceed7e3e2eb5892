/*
 * Declares module queries by software user Guid, by Bluetooth type, and by an integer database id
 * plus hardware address.
 */
using EvroLin.EvroLin.Models;
using System;
using System.Collections.Generic;

namespace EvroLin.EvroLin.Services
{
    public interface IMekmModuleService
    {
        IEnumerable<Module> GetModulesBySoftwareUser(Guid mekmUserId);

        IEnumerable<Module> GetModulesByTypeBluetooth();

        Module GetModuleByHardwareAddress(Int32 dbId
                                        , Int32 address);
    }
}
