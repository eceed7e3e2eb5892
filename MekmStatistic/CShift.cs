using System;

namespace MEKMStatistic
{
    /// <summary>
    /// A shift as offered in the shift list of the time slice page: start and end time of day
    /// and name, shown as "06:00-14:00 Name" as in frmShifts.
    /// </summary>
    public class CShift
    {
        public CShift(DateTime ShiftStart, DateTime ShiftEnd, string ShiftName)
        {
            this.ShiftStart = ShiftStart;
            this.ShiftEnd = ShiftEnd;
            this.ShiftName = ShiftName;
        }

        public DateTime ShiftStart { get; private set; }

        public DateTime ShiftEnd { get; private set; }

        public string ShiftName { get; private set; }

        public override string ToString()
        {
            return ShiftStart.ToShortTimeString() + "-" + ShiftEnd.ToShortTimeString() + " " + ShiftName;
        }
    }
}
