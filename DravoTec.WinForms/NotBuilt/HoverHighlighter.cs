/*
 * Shows a hover highlight for the owner control. Each mouse move restarts a WinForms timer, and
 * UpdateHighlight asks the macro expander what lies under the pointer either when the timer ticks
 * or at once when the chart control's e() returns true. The expanded text and the part found are
 * cached in activeKey and currentPart, so the chart control is only called again when one of them
 * changes. ClearState, Deactivate and empty expansions reset that cache and stop the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    internal sealed class HoverHighlighter : IDisposable
    {
        private ChartControl chartControl;
        private Control owner;
        private string activeKey;
        private IMacroExpander macroExpander;
        private object currentPart;
        private System.Windows.Forms.Timer hoverTimer;
        private Point lastMousePosition;
        private HighlightSpeed speed;

        public HoverHighlighter(Control owner, IMacroExpander macroExpander)
        {
            this.owner = owner;
            this.macroExpander = macroExpander;
            this.chartControl = new ChartControl();
            this.Speed = HighlightSpeed.Fastest;
            this.hoverTimer = new System.Windows.Forms.Timer();
            this.hoverTimer.Tick += new EventHandler(this.OnHoverTimerTick);
            // The interval is computed once here, from the Speed just set and the system hover
            // time; the Speed setter only stores the value and leaves the timer alone.
            this.hoverTimer.Interval = (int) this.Speed * SystemInformation.MouseHoverTime;
        }

        public Control Host
        {
            get
            {
                return this.chartControl.g();
            }
            set
            {
                this.chartControl.a(value);
            }
        }

        public HighlightSpeed Speed
        {
            get
            {
                return this.speed;
            }
            set
            {
                this.speed = value;
            }
        }

        private void UpdateHighlight()
        {
            // Control.MousePosition is in screen coordinates, so it is mapped into the owner's
            // client space before the expander is queried.
            Point point = this.owner.PointToClient(Control.MousePosition);
            FormatStringExpander.MacroExpanderDelegate macroExpanderDelegate = null;
            object part;
            string substitues = this.macroExpander.ExpandAt(point, out macroExpanderDelegate, out part);
            this.macroExpander.Reset();
            if (string.IsNullOrEmpty(substitues))
            {
                this.ClearState();
                return;
            }
            // Both the text and the part are compared, so moving to a different part with the same
            // text still refreshes the highlight; object.Equals handles a null part on either
            // side.
            if ((this.activeKey != substitues) || !object.Equals(this.currentPart, part))
            {
                this.currentPart = part;
                this.activeKey = substitues;
                this.chartControl.a(this.owner, substitues, macroExpanderDelegate, this.macroExpander.Matches(part));
            }
        }

        private void OnHoverTimerTick(object sender, EventArgs e)
        {
            // Stopping first makes each tick fire once: the timer only runs again after the next
            // mouse move starts it.
            this.hoverTimer.Stop();
            this.UpdateHighlight();
        }

        public void Attach(Control owner, object expander)
        {
            this.owner = owner;
            this.macroExpander = expander as IMacroExpander;
        }

        public void HandleMouseMove(Point point)
        {
            // Repeated events at the same point are ignored, so they neither restart the hover
            // delay nor trigger an update.
            if (this.lastMousePosition == point)
            {
                return;
            }
            this.lastMousePosition = point;
            this.hoverTimer.Stop();
            if (!this.macroExpander.IsEnabled())
            {
                this.chartControl.c();
                return;
            }
            if (this.chartControl.e())
            {
                this.UpdateHighlight();
            }
            else
            {
                this.hoverTimer.Start();
            }
        }

        public void SetActiveKey(string key)
        {
            // The chart control is only called when the key actually changes.
            if (this.activeKey != key)
            {
                this.activeKey = key;
                this.chartControl.a(key, this.owner, Control.MousePosition);
            }
        }

        public void Deactivate()
        {
            this.ClearState();
            this.hoverTimer.Stop();
        }

        public void Dispose()
        {
            this.chartControl.Dispose();
            this.hoverTimer.Dispose();
        }

        public void ClearState()
        {
            // Any exception from j() is swallowed so that the cached part and key are still
            // cleared and the timer still stops below.
            try
            {
                this.chartControl.j();
            }
            catch
            {
            }
            this.currentPart = null;
            this.activeKey = null;
            this.hoverTimer.Stop();
        }
    }
}
