using MEKM3;
using System;
using System.Drawing;
using System.Windows.Forms;
using AlroLor;
using System.Security.Principal;
using static ValsaRa.MekmDg;
using System.Management;
using MEKM3;
using ComponentPro.IO;
using static ValsaRa.MekmDt;
using MekmDocuments;
using MEKM3;

namespace MEKM3
{
    public partial class ctrlModulLog : InitTransModul
    {
        /// <summary>
        /// Speichert den Text sowie das Icon das angezeigt werden soll
        /// </summary>
        protected class SpecialEventData
        {
            public SpecialEventData(string text, Guid icon)
            {
                Text = text;
                Icon = icon;
            }
            public string Text;
            public Guid Icon;
        }

        /// <summary>
        /// Beinhaltet die Logposition des Eintrages sowie die Uhrzeit zu der der Eintrag gesetzt wurde
        /// </summary>
        private struct LogEntry
        {
            /// <summary>
            /// Erstellt <see cref="LogEntry"/> mit der Logposition und Logzeit für die Berechnung des Memoryaddrese.
            /// </summary>
            /// <param name="MemPos">Postion im LogfileViewer.mem</param>
            /// <param name="LogTime">Zeitpunkt des Eintrages</param>
            public LogEntry(int MemPos, DateTime LogTime)
            {
                this.MemPos = MemPos;
                this.LogTime = LogTime;          
            }

            /// <summary>
            /// Position im LogfileViewer.mem
            /// </summary>
            public int MemPos;
            /// <summary>
            /// Uhrzeit des Eintrages (level + hk + min + h + day + m + y)
            /// </summary>
            public DateTime LogTime;
        }

        public enum HasRightTypes
        {
            OK,
            NoSwRight,
            Dataprotection
        }

        [Flags]
        internal enum SearchCorrectionModeEnum
        {
            /// <summary>
            /// all is the union of the three flags (0x07), so one value selects every correction
            /// state.
            /// </summary>
            correctables = 0x01, not_correctables = 0x02, inconsistent = 0x04, all = 0x01 + 0x02 + 0x04
        }
        internal enum SearchResults
        {
            /// <summary>
            /// abortSearch is -1 and continueSearch is 0; the other results are positive.
            /// </summary>
            abortSearch = -1, continueSearch = 0, hit = 1, missed = 2, endReached = 3
        }
    }
    public class FormatTreeViewCorrectionModeEventArgs : EventArgs
    {
        /// <summary>
        /// Both flags are readonly and are set only through the constructor.
        /// </summary>
        public readonly bool SelectedNodesOnly, CorrectionModeActive;
        public FormatTreeViewCorrectionModeEventArgs(bool SelectedNodesOnly, bool CorrectionModeActive)
        { this.SelectedNodesOnly = SelectedNodesOnly; this.CorrectionModeActive = CorrectionModeActive; }
    }
    /// <summary>
    /// Toolbar renderer for filter buttons: a checked button gets an overlay icon over its image,
    /// and its background is drawn only while hovered or pressed.
    /// </summary>
    public class LogToolStripReender : ToolStripProfessionalRenderer
    {
        Bitmap bmpDisabled = NorbeVex.ToolIcons.LogActionFilterDisabled.ToBitmap();
        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
            base.OnRenderItemImage(e);
            // The cast assumes every item this renderer draws is a ToolStripButton; any other item
            // type throws InvalidCastException.
            if (((ToolStripButton)e.Item).Checked)
            {
                // For a wide image area the overlay stays square and is centred horizontally, e.g.
                // a 24x16 area gives a 16x16 overlay at X+4.
                if (e.ImageRectangle.Width > e.ImageRectangle.Height)
                {
                    Rectangle rectNew = new Rectangle(e.ImageRectangle.X + (e.ImageRectangle.Width - e.ImageRectangle.Height) / 2, e.ImageRectangle.Y, e.ImageRectangle.Height, e.ImageRectangle.Height);
                    e.Graphics.DrawImage(bmpDisabled, rectNew);
                }
                else
                {
                    // When height is at least width, the overlay fills the whole image area.
                    e.Graphics.DrawImage(bmpDisabled, e.ImageRectangle);
                }
            }
        }
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // A checked button that is neither hovered nor pressed skips the background, so the
            // overlay icon alone shows its checked state.
            if (!((ToolStripButton)e.Item).Checked || ((ToolStripButton)e.Item).Selected || ((ToolStripButton)e.Item).Pressed)
                base.OnRenderButtonBackground(e);
        }
    }
}
