/*
 * Declares lookup of a User by 64-bit transponder id within a module, for an acting user and an
 * optional event time.
 */
using EvroLin.EvroLin.Models;
using Nancy.Security;
using System;

namespace EvroLin.EvroLin.Services
{
    public interface IMekmUserService
    {
        User GetUserByTransponderId(Guid currentMekmUserId
                                  , Guid moduleId
                                  , Int64 transponderId
                                  , DateTime? eventTime);
    }
}
