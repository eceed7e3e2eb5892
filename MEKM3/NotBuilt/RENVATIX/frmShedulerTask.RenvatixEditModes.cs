/*
 * Declares, within the partial frmShedulerTask form class, a private enum naming three modes: new,
 * edit and view task.
 */
#region  USINGS

using MekmTranslator;

#endregion

namespace RENVATIX
{
    public partial class frmShedulerTask : TransForm
    {
        // ReSharper disable InconsistentNaming

        #region Attributes

        private enum editModes
        {
            newTask,
            editTask,
            viewTask,
        }

        #endregion
    }
}
