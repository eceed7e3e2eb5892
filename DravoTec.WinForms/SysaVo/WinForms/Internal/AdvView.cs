/*
 * Defines an event argument holding a settable pair of integer positions, and an enumerator that
 * yields the integers 0 through count minus one without storing any items. The two types share no
 * state.
 */
using System;
using System.Collections;

namespace SysaVo.WinForms.Internal
{
    public sealed class RenderItemCmdEventArgs : EventArgs
    {
        private int index;
        private int subIndex;
        public RenderItemCmdEventArgs()
        {
        }
        public int Index
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }
        public int SubIndex
        {
            get
            {
                return this.subIndex;
            }
            set
            {
                this.subIndex = value;
            }
        }
    }
    public sealed class CommandVirtualList : IEnumerator
    {
        private int count;
        private int position;
        /// <summary>
        /// Position starts at -1, so Current reads -1 until the first MoveNext succeeds; Reset
        /// restores that start.
        /// </summary>
        internal CommandVirtualList(int count)
        {
            this.count = count;
            this.position = -1;
        }
        object IEnumerator.Current
        {
            get
            {
                return this.position;
            }
        }
        private int Current
        {
            get
            {
                return this.position;
            }
        }
        bool IEnumerator.MoveNext()
        {
            // With count 3, positions 0, 1 and 2 are produced, then false; a count of zero or less
            // yields nothing.
            if (this.position >= this.count - 1)
            {
                return false;
            }
            this.position++;
            return true;
        }
        void IEnumerator.Reset()
        {
            this.position = -1;
        }
    }
}
