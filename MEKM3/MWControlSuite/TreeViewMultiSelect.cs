namespace MWControlSuite
{
    /// <summary>
    /// Defines how many and which TreeNodes of a MWTreeView may be selected at the same time.
    /// Ctrl+click adds or removes a TreeNode, Shift+click selects the visible TreeNodes between
    /// the current SelNode and the clicked one; a TreeNode that does not fit the mode replaces
    /// the selection.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), ]
    public enum TreeViewMultiSelect
    {
        /// <summary>
        /// Only one TreeNode can be selected; Ctrl+click on it deselects it.
        /// </summary>
        [System.ComponentModel.Description("Only one TreeNode can be selected; Ctrl+click on it deselects it.")]
            NoMulti = 0,
        /// <summary>
        /// Any TreeNodes can be selected together.
        /// </summary>
        [System.ComponentModel.Description("Any TreeNodes can be selected together.")]
        Multi = 1,
        /// <summary>
        /// TreeNodes with the same parent can be selected together.
        /// </summary>
        [System.ComponentModel.Description("TreeNodes with the same parent can be selected together.")]
        MultiSameBranchAndLevel = 2,
        /// <summary>
        /// TreeNodes on the same level can be selected together.
        /// </summary>
        [System.ComponentModel.Description("TreeNodes on the same level can be selected together.")]
        MultiSameLevel = 3,
        /// <summary>
        /// Any TreeNodes can be selected together, but never a TreeNode together with a TreeNode
        /// on its path to the parents (an ancestor or a descendant): selecting one deselects the
        /// other.
        /// </summary>
        [System.ComponentModel.Description("Any TreeNodes can be selected together, but never a TreeNode together with an ancestor or descendant of it.")]
        MultiPathToParents = 4,
        /// <summary>
        /// The standard TreeView behaviour: exactly one TreeNode is selected.
        /// </summary>
        [System.ComponentModel.Description("The standard TreeView behaviour: exactly one TreeNode is selected.")]
        Classic = 5
    }
}
