/*
 * Event data for owner-drawing one command item: the Graphics to draw on, the font, bounds, index,
 * sub-index, state and an extra integer parameter. Every property has a public setter, so anyone
 * holding the instance can change these values after construction, and later readers see the
 * change.
 */
using System;
using System.Drawing;

namespace SysaVo.WinForms.Internal
{
    public class DrawItemCmdEventArgs : EventArgs
    {
        private Graphics _g;
        private int _nIndex;
        private Rectangle _r;
        private DrawItemCmdState _nState;
        private int _nSubIndex;
        private int _nParam;
        private Font _font;

        public Graphics Graphics
        {
            get
            {
                return _g;
            }
            set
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
            set
            {
                _nIndex = value;
            }
        }

        public Rectangle Bounds
        {
            get
            {
                return _r;
            }
            set
            {
                _r = value;
            }
        }

        public DrawItemCmdState State
        {
            get
            {
                return _nState;
            }
            set
            {
                _nState = value;
            }
        }

        public int SubIndex
        {
            get
            {
                return _nSubIndex;
            }
            set
            {
                _nSubIndex = value;
            }
        }

        /// <summary>
        /// Param holds whatever integer the caller passes as nParam. This class gives it no meaning
        /// of its own.
        /// </summary>
        public int Param
        {
            get
            {
                return _nParam;
            }
            set
            {
                _nParam = value;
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


        /// <summary>
        /// Copies each argument into its property as given, with no null or range checks, so a null
        /// Graphics or Font reaches the handler unchanged.
        /// </summary>
        public DrawItemCmdEventArgs(Graphics g, Font font, Rectangle r,
            int nIndex, DrawItemCmdState nState, int nSubIndex, int nParam)
        {
            this.Graphics = g;
            this.Index = nIndex;
            this.Bounds = r;
            this.State = nState;
            this.SubIndex = nSubIndex;
            this.Param = nParam;
            this.Font = font;
        }
    }
}
