/*
 * Event data for filling a command's context submenu. MenuItems and Context are fixed at
 * construction, so a handler can change the list's contents but cannot replace the list.
 */
using System;
using System.Collections.Generic;

namespace SysaVo.WinForms.Internal
{
    public sealed class FillCommandMenuSubItemsArgs : EventArgs
    {
        public IList<IContextMenuItem> MenuItems
        {
            get { return m_oMenuItems; }
            private set { m_oMenuItems = value; }
        }
        private IList<IContextMenuItem> m_oMenuItems;

        public object Context
        {
            get { return m_Context; }
            private set { m_Context = value; }
        }
        private object m_Context;

        public FillCommandMenuSubItemsArgs(
            IList<IContextMenuItem> menuItems,
            object context) :
            base()
        {
            this.MenuItems = menuItems;
            this.Context = context;
        }
    }
}
