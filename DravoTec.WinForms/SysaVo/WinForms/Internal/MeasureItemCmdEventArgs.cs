/*
 * Event data for measuring one command item. The raiser supplies the Graphics, font, index and
 * sub-index, and a handler reports the item's size by setting ItemWidth and ItemHeight.
 */
using System;
using System.Drawing;

namespace SysaVo.WinForms.Internal
{
    public sealed class MeasureItemCmdEventArgs : EventArgs
    {
        private Graphics _g;
        private int _nIndex;
        private int _nItemWidth;
        private int _nItemHeight;
        private Font _font;
        private int _nSubIndex;

        /// <summary>
        /// Width and height are not set here, so both stay 0 until a handler assigns them.
        /// </summary>
        public MeasureItemCmdEventArgs(Graphics g, Font font, int nIndex, int nSubIndex)
        {
            this.Graphics = g;
            this.Index = nIndex;
            this.Font = font;
            this.SubIndex = nSubIndex;
        }

        /// <summary>
        /// Graphics, Index and SubIndex have private setters and keep their constructor values.
        /// Font, ItemWidth and ItemHeight stay writable for the handler.
        /// </summary>
        public Graphics Graphics
        {
            get
            {
                return _g;
            }
            private set
            {
                _g = value;
            }
        }

        public int Index
        {
            get
            {
                return _nIndex;
            }
            private set
            {
                _nIndex = value;
            }
        }

        public int ItemWidth
        {
            get
            {
                return _nItemWidth;
            }
            set
            {
                _nItemWidth = value;
            }
        }

        public int ItemHeight
        {
            get
            {
                return _nItemHeight;
            }
            set
            {
                _nItemHeight = value;
            }
        }

        public Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }

        public int SubIndex
        {
            get
            {
                return _nSubIndex;
            }
            private set
            {
                _nSubIndex = value;
            }
        }
    }
}
