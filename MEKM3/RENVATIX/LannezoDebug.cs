/*
 * Returns today's date with the time of day dropped, moved forward by OverideLicenseTicks when
 * that field is positive; zero or negative values are ignored.
 */
using System;

namespace RENVATIX
{
    public static class LannezoDebug
    {
        public static long OverideLicenseTicks;
        public static DateTime OverrideDate { get{ DateTime date = DateTime.Now; 
            if(OverideLicenseTicks > 0)
            {
                date = date.AddTicks(OverideLicenseTicks);
            }
                return date.Date; 
        }}
    }
}
