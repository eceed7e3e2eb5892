/*
 * Declares AddLogExtention, which takes a module Guid, a log timestamp and position, a description
 * text and an array of captioned images.
 */
using System;
using EvroLin.EvroLin.Models;

namespace EvroLin.EvroLin.Services
{
    public interface IMekmLogService
    {
        void AddLogExtention(Guid moduleId
                           , DateTime logTimestamp
                           , Int32 logPosition
                           , String descriptionText
                           , CaptionedImage[] images);
    }
}
