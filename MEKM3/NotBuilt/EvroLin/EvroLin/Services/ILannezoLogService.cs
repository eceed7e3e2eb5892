/*
 * Contract for attaching text and captioned images to a module's log entry at a given timestamp
 * and position.
 */
using System;
using EvroLin.EvroLin.Models;

namespace EvroLin.EvroLin.Services
{
	public interface ILannezoLogService
	{
		void AddLogExtention(Guid moduleId, DateTime logTimestamp, int logPosition, string descriptionText, CaptionedImage[] images);
    }
}
