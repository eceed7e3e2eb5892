/*
 * Resolves a transponder on a module to a user, optionally at an event time; LannezoUserApiModule
 * treats null as no match.
 */
using System;
using EvroLin.EvroLin.Models;

namespace EvroLin.EvroLin.Services
{
    public interface ILannezoUserService
    {
        User GetUserByTransponderId(Guid currentLannezoUserId, Guid moduleId, long transponderId, DateTime? eventTime);
    }
}
