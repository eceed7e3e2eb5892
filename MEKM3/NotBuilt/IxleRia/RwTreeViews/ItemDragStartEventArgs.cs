/*
 * Carries the button and item of an ItemDragEventArgs, plus a Cancel flag that lets ItemDragStart
 * handlers stop the drag.
 */
using System.Windows.Forms;

namespace IxleRia.RwTreeViews
{
    public class ItemDragStartEventArgs : ItemDragEventArgs
    {
        public bool Cancel;
        public ItemDragStartEventArgs(ItemDragEventArgs e) :
            base(e.Button, e.Item)
        {
        }
    }
}
