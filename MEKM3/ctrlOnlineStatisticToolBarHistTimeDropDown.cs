/*
 * Hosts an auto-sizing drop-down in a tool strip and lets the user pick the time span for historic
 * statistics. The constructor builds one translated HistTime entry per time type and keeps them in
 * HistTimes. The TimeTypeMode setter rebuilds the list from those same objects, drops the entries
 * whose flag is off, and moves the selection to a nearby span. Selection changes and openings of
 * the hosted drop-down are re-raised as this item's own events, with selection events held back
 * during a rebuild.
 */
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Lets the designer offer this item on a ToolStrip.
    /// </summary>
    [System.Windows.Forms.Design.ToolStripItemDesignerAvailability(System.Windows.Forms.Design.ToolStripItemDesignerAvailability.ToolStrip)]
    public class ctrlOnlineStatisticToolBarHistTimeDropDown : System.Windows.Forms.ToolStripControlHost
    {
        /// <summary>
        /// Bit flags, each value its own bit, so modes combine with |. Day covers OneDay and XDays,
        /// Week covers OneWeek and XWeeks, and Month and Year work likewise. Custom covers FromTo,
        /// and WeekDaily and All each cover their own entry. _Regular is every flag except
        /// WeekDaily: 1+2+8+16+32+64 = 123.
        /// </summary>
        public enum TimeTypeModes
        {
            Day = 1,
            Week = 2,
            WeekDaily = 4,
            Month = 8,
            Year = 16,
            Custom = 32,
            All = 64,
            _Regular = Day | Week | Month | Year | Custom | All
        }
        /// <summary>
        /// Starts at 0 while the constructor lists every entry. Assigning 0 as the first mode
        /// therefore changes nothing, because the setter skips equal values.
        /// </summary>
        private TimeTypeModes timeTypeMode;
        /// <summary>
        /// Set during a rebuild so that OnSelectedIndexChanged drops the index changes caused by
        /// clearing and refilling the list.
        /// </summary>
        private bool suspendOnSelectedIndexChanged;
        /// <summary>
        /// Master set of entries. The list is always refilled from these instances, so Items.Remove
        /// can find them by reference, since HistTime does not override Equals.
        /// </summary>
        private Dictionary<TimeTypes, HistTime> HistTimes = new Dictionary<TimeTypes, HistTime>();
        public class HistTime
        {
            public TimeTypes TimeType;
            public string Name;
            public HistTime(TimeTypes TimeType, string Name)
            {
                this.TimeType = TimeType;
                this.Name = Name;
            }

            /// <summary>
            /// SelectedName returns this text.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }


        public ctrlOnlineStatisticToolBarHistTimeDropDown() : base(new ctrlDropDownAutoSize())
        {
            HistTimes.Add(TimeTypes.OneDay, new HistTime(TimeTypes.OneDay, MekmTranslator.CommonTranslations.SingleDay));
            HistTimes.Add(TimeTypes.OneWeek, new HistTime(TimeTypes.OneWeek, MekmTranslator.CommonTranslations.SingleWeek));
            HistTimes.Add(TimeTypes.WeekDaily, new HistTime(TimeTypes.WeekDaily, MekmTranslator.CommonTranslations.WeekDaily));
            HistTimes.Add(TimeTypes.OneMonth, new HistTime(TimeTypes.OneMonth, MekmTranslator.CommonTranslations.SingleMonth));
            HistTimes.Add(TimeTypes.OneYear, new HistTime(TimeTypes.OneYear, MekmTranslator.CommonTranslations.SingleYear));
            // Labels for the multi-unit spans prefix the translated unit with "x ".
            HistTimes.Add(TimeTypes.XDays, new HistTime(TimeTypes.XDays, "x " + MekmTranslator.CommonTranslations.Days));
            HistTimes.Add(TimeTypes.XWeeks, new HistTime(TimeTypes.XWeeks, "x " + MekmTranslator.CommonTranslations.Weeks));
            HistTimes.Add(TimeTypes.XMonth, new HistTime(TimeTypes.XMonth, "x " + MekmTranslator.CommonTranslations.Months));
            HistTimes.Add(TimeTypes.XYears, new HistTime(TimeTypes.XYears, "x " + MekmTranslator.CommonTranslations.Years));
            HistTimes.Add(TimeTypes.FromTo, new HistTime(TimeTypes.FromTo, MekmTranslator.CommonTranslations.FromTo));
            HistTimes.Add(TimeTypes.All, new HistTime(TimeTypes.All, MekmTranslator.CommonTranslations.All));
            this.DropDown.ItemsAddRange(HistTimes.Values);
        }

        public string SelectedName
        {
            get
            {
                return DropDown.SelectedItem.ToString();
            }
        }
        public TimeTypes SelectedValue
        {
            get
            {
                // With no selection, the getter reports All, even in a mode whose list has no All
                // entry.
                if (DropDown.SelectedIndex == -1)
                {
                    return TimeTypes.All;
                }
                else
                {
                    return ((HistTime)DropDown.SelectedItem).TimeType;
                }
            }
            set
            {
                // Linear search over the entries currently listed. A value whose entry was removed
                // by TimeTypeMode, or never added, throws ArgumentOutOfRangeException.
                for (int i = 0; i < DropDown.Items.Count; i++)
                {
                    if (((HistTime)DropDown.Items[i]).TimeType == value)
                    {
                        DropDown.SelectedIndex = i;
                        return;
                    }
                }
                throw new ArgumentOutOfRangeException();
            }
        }
        public HistTime SelectedItem
        {
            get
            {
                // The "as" cast yields null when nothing is selected or the item is not a
                // HistTime, instead of throwing.
                return DropDown.SelectedItem as HistTime;
            }
        }
        public TimeTypeModes TimeTypeMode
        {
            get
            {
                return timeTypeMode;
            }
            set
            {
                // An equal value returns at once, so there is no rebuild and no selection change.
                if (timeTypeMode != value)
                {
                    timeTypeMode = value;
                    try
                    {
                        suspendOnSelectedIndexChanged = true;
                        // Read before the list is cleared, so the choice survives the rebuild
                        // wherever its entry is still allowed.
                        TimeTypes lastSelect = SelectedValue;

                        // Rebuilt in full from HistTimes, so entries removed by an earlier mode
                        // come back when their flag is set again.
                        DropDown.Items.Clear();
                        DropDown.ItemsAddRange(HistTimes.Values);
                        // Each disabled flag removes its entries and moves a selection that
                        // pointed at them to a fallback. The checks run in this order so that
                        // fallbacks chain: OneDay becomes OneWeek, which becomes OneMonth if Week
                        // is also off.
                        if ((timeTypeMode & TimeTypeModes.Day) == 0)
                        {
                            DropDown.Items.Remove(HistTimes[TimeTypes.OneDay]);
                            DropDown.Items.Remove(HistTimes[TimeTypes.XDays]);
                            if (lastSelect == TimeTypes.OneDay || lastSelect == TimeTypes.XDays)
                            {
                                lastSelect = TimeTypes.OneWeek;
                            }
                        }
                        if ((timeTypeMode & TimeTypeModes.WeekDaily) == 0)
                        {
                            DropDown.Items.Remove(HistTimes[TimeTypes.WeekDaily]);
                            if (lastSelect == TimeTypes.WeekDaily)
                            {
                                lastSelect = TimeTypes.OneWeek;
                            }
                        }
                        if ((timeTypeMode & TimeTypeModes.Week) == 0)
                        {
                            DropDown.Items.Remove(HistTimes[TimeTypes.OneWeek]);
                            DropDown.Items.Remove(HistTimes[TimeTypes.XWeeks]);
                            if (lastSelect == TimeTypes.OneWeek || lastSelect == TimeTypes.XWeeks)
                            {
                                lastSelect = TimeTypes.OneMonth;
                            }
                        }
                        if ((timeTypeMode & TimeTypeModes.Year) == 0)
                        {
                            DropDown.Items.Remove(HistTimes[TimeTypes.OneYear]);
                            DropDown.Items.Remove(HistTimes[TimeTypes.XYears]);
                            if (lastSelect == TimeTypes.OneYear || lastSelect == TimeTypes.XYears)
                            {
                                lastSelect = TimeTypes.OneMonth;
                            }
                        }
                        if ((timeTypeMode & TimeTypeModes.Custom) == 0)
                        {
                            DropDown.Items.Remove(HistTimes[TimeTypes.FromTo]);
                            if (lastSelect == TimeTypes.FromTo)
                            {
                                lastSelect = TimeTypes.OneMonth;
                            }
                        }
                        if ((timeTypeMode & TimeTypeModes.All) == 0)
                        {
                            DropDown.Items.Remove(HistTimes[TimeTypes.All]);
                            if (lastSelect == TimeTypes.All)
                            {
                                lastSelect = TimeTypes.OneMonth;
                            }
                        }
                        // Month is checked last because the earlier fallbacks lead to OneMonth.
                        // Without Month, the selection goes to the first remaining entry. For Year
                        // | All (80), OneDay becomes OneWeek, then OneMonth, then Items[0], the
                        // first remaining year or all entry. If no entry remains, Items[0] throws.
                        if ((timeTypeMode & TimeTypeModes.Month) == 0)
                        {
                            DropDown.Items.Remove(HistTimes[TimeTypes.OneMonth]);
                            DropDown.Items.Remove(HistTimes[TimeTypes.XMonth]);
                            if (lastSelect == TimeTypes.OneMonth || lastSelect == TimeTypes.XMonth)
                            {
                                lastSelect = ((HistTime)DropDown.Items[0]).TimeType;
                            }
                        }
                        // Applies the fallback while events are suppressed, so
                        // SelectedIndexChanged is not raised even when the rebuild moved the
                        // selection. Callers that change the mode read SelectedValue themselves if
                        // they need the new choice.
                        SelectedValue = lastSelect;
                    }
                    finally
                    {
                        // Reset in finally, so an exception during the rebuild does not leave
                        // selection events muted for good.
                        suspendOnSelectedIndexChanged = false;
                    }
                }
            }
        }
        /// <summary>
        /// Re-raised with this host as sender instead of the inner drop-down.
        /// </summary>
        public new event System.EventHandler SelectedIndexChanged;
        /// <summary>
        /// Hooks the inner drop-down's two events in addition to the base handlers. The unsubscribe
        /// override below removes the same two handlers.
        /// </summary>
        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);
            this.DropDown.SelectedIndexChanged += this.OnSelectedIndexChanged;
            this.DropDown.DropDown += OnDropDownOpend;
        }
        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);
            this.DropDown.SelectedIndexChanged -= this.OnSelectedIndexChanged;
            this.DropDown.DropDown -= this.OnDropDownOpend;
        }
        private ctrlDropDownAutoSize DropDown
        {
            get
            {
                // Null if the hosted control is of another type, and the members above would then
                // throw.
                return this.Control as ctrlDropDownAutoSize;
            }
        }
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Drops the change while TimeTypeMode is rebuilding the list.
            if (suspendOnSelectedIndexChanged)
            {
                return;
            }
            if (SelectedIndexChanged != null)
            {
                this.SelectedIndexChanged(this, e);
            }
        }
        public event System.EventHandler DropDownOpend;
        /// <summary>
        /// Forwards the inner control's DropDown event with this host as sender.
        /// </summary>
        private void OnDropDownOpend(object sender, EventArgs e)
        {
            if (DropDownOpend != null)
            {
                this.DropDownOpend(this, e);
            }
        }

        #region Designercode

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only created by InitializeComponent. When it is null, only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
