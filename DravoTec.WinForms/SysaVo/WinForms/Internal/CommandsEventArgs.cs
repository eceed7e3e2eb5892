/*
 * Event data for command notifications: command and sub-command ids and positions, the source
 * object, a size and context, and two flags a handler can set.
 */
using System;

namespace SysaVo.WinForms.Internal
{
    public sealed class CommandsEventArgs : EventArgs
    {
        public const int ClickCommandId = -1;
        public CommandEventNotify nNotify;
        public int nPos;
        public int nID;
        public int nPos2;
        public int nID2;
        public object control;
        public System.Drawing.Size size;
        public ICommandContext context;
        public bool bContinue;
        public bool repaintRequired;

        /// <summary>
        /// Used when no positions are known, so nPos and nPos2 both become -1 and control is null.
        /// nNotify starts as Click in both constructors.
        /// </summary>
        public CommandsEventArgs(int commandId, int subCommandIdex)
            : base()
        {
            this.nNotify = CommandEventNotify.Click;
            this.nID = commandId;
            this.nID2 = subCommandIdex;
            this.nPos = nPos2 = -1;
            this.control = null;
        }

        public CommandsEventArgs(object source, int commandPosition, int commandId,
            int subCommandPosition, int subCommandId)
            : base()
        {
            this.nNotify = CommandEventNotify.Click;
            this.nID = commandId;
            this.nID2 = subCommandId;
            this.nPos = commandPosition;
            this.nPos2 = subCommandPosition;
            this.control = source;
        }
    }
}
