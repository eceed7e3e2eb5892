/*
 * Carries a log entry's time, two comments and a fixed array of five image slots for JSON; the
 * parameterless constructor leaves every member null.
 */
using System;
using MEKM3;

namespace EvvaRex
{
    public class LogComment
    {
        public DateTime? logTimeUtc { get; private set; }
        public string comment { get; private set; }
        public string comment2 { get; private set; }
        public CaptionedImage[] images { get; private set; }

        public LogComment()
        {
        }

        public LogComment(DateTime logTimeUtc, string comment, string comment2)
        {
            this.logTimeUtc = logTimeUtc;
            this.comment = comment;
            this.comment2 = comment2;
            images = new CaptionedImage[5];
        }
    }
}
