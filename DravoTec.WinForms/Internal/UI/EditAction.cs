/*
 * Kinds of change applied to a list: add, remove, move, edit.
 */
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
    internal enum EditAction
    {
        Add,
        Remove,
        Move,
        Edit,
    }
}
