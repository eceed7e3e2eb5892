/*
 * Groups the brushes, pens, font, spacing and style values used to paint a command. It draws the
 * background through painterBack and disposes some of its pens and brushes in Dispose.
 */
using System;
using System.Drawing;

namespace SysaVo.WinForms.Internal
{
    public struct CommandPaint : IDisposable
    {
        public IPainter painterBack;
        public Brush   brushBack;
        public Pen     penSeparatorDark;
        public Pen     penSeparatorLight;
        public Brush   brushText;
        public SolidBrush brushTextDisabled;
        public Font    fontText;
        public int     xGapText;
        public CommandStyles cmdStyle;
        public int imageGap;

        /// <summary>
        /// Does nothing when painterBack is null, so the area in r is left as it was.
        /// </summary>
        public void DrawBackground(IGraphicsEx gx, Rectangle r)
        {
            if (painterBack != null)
            {
                painterBack.Paint(gx, r);
            }
        }

        #region IDisposable Members
        /// <summary>
        /// Disposes and clears only the two separator pens, brushBack and brushTextDisabled, and
        /// leaves brushText, fontText and painterBack untouched. Because this is a struct, only the
        /// copy Dispose runs on has its fields set to null.
        /// </summary>
        public void Dispose()
        {
            if (penSeparatorDark != null)
            {
                penSeparatorDark.Dispose();
                penSeparatorDark = null;
            }
            if (penSeparatorLight != null)
            {
                penSeparatorLight.Dispose();
                penSeparatorLight = null;
            }
            if (brushBack != null)
            {
                brushBack.Dispose();
                brushBack = null;
            }
            if (brushTextDisabled != null)
            {
                brushTextDisabled.Dispose();
                brushTextDisabled = null;
            }
        }
        #endregion
    }
}
