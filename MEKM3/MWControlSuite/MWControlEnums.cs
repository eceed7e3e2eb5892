namespace MWControlSuite
{
    #region (Public) Enums
    /// <summary>
    /// Defines the method of how the mouse clicks should clear 
    /// selected TreeNodes.
    /// Multiple MouseClearSelNodes may be combined together.
    /// </summary>
    [System.Flags, System.Runtime.InteropServices.ComVisible(true), System.ComponentModel.Editor(typeof(MWControlSuite.EditorEnumFlags), typeof(System.Drawing.Design.UITypeEditor)), ]
    public enum MouseClearSelNodes
    {
        /// <summary>
        /// Clicking the mouse does not deselect TreeNodes.
        /// </summary>
        [System.ComponentModel.Description("Clicking the mouse does not deselect TreeNodes.")]
            None = 0x0,
        /// <summary>
        /// Clicking below all TreeNodes deselects all TreeNodes.
        /// </summary>
        [System.ComponentModel.Description("Clicking below all TreeNodes deselects all TreeNodes.")]
        Bottom = 0x1,
        /// <summary>
        /// Clicking to the left of the TreeNodes deselects all TreeNodes.
        /// Note that clicking the expand/collapse symbol to the left of
        /// the TreeNode (if there is one) is not considered to be a 
        /// reason for deselecting all TreeNodes.
        /// </summary>
        [System.ComponentModel.Description("Clicking to the left of the TreeNodes deselects all TreeNodes.\nNote that clicking the expand/collapse symbol to the left of the TreeNode " +
    "(if there is one) is not considered to be a reason for deselecting all TreeNodes" +
    ".")]
        Left = 0x2,
        /// <summary>
        /// Clicking to the right of the TreeNodes deselects all TreeNodes.
        /// </summary>
        [System.ComponentModel.Description("Clicking to the right of the TreeNodes deselects all TreeNodes.")]
        Right = 0x4
    }
    /// <summary>
    /// Defines the type of drag & drop that is allowed when 
    /// dragging TreeNodes.
    /// </summary>
    [System.Flags, System.Runtime.InteropServices.ComVisible(true), System.ComponentModel.Editor(typeof(MWControlSuite.EditorEnumFlags), typeof(System.Drawing.Design.UITypeEditor)), ]
    public enum DragDropMode
    {
        /// <summary>
        /// No drag & drop mode is allowed.
        /// </summary>
        [System.ComponentModel.Description("No drag & drop mode is allowed.")]
            None = 0x0,
        /// <summary>
        /// Drag & drop mode can be copy.
        /// </summary>
        [System.ComponentModel.Description("Drag & drop mode can be copy.")]
        Copy = 0x1,
        /// <summary>
        /// Drag & drop mode can be move.
        /// </summary>
        [System.ComponentModel.Description("Drag & drop mode can be move.")]
        Move = 0x2,
        /// <summary>
        /// Drag & drop mode can be link.
        /// </summary>
        [System.ComponentModel.Description("Drag & drop mode can be link.")]
        Link = 0x4
    }
    /// <summary>
    /// Defines how much of the drop guide is painted.
    /// The drop guide is the white box that appears when
    /// a drop can occur (or even when a drag can occur under 
    /// certain circumstances).
    /// </summary>
    [System.Flags, System.Runtime.InteropServices.ComVisible(true), System.ComponentModel.Editor(typeof(MWControlSuite.EditorEnumFlags), typeof(System.Drawing.Design.UITypeEditor)), ]
    public enum DropGuidePaintMode
    {
        /// <summary>
        /// Drop guides are not painted.
        /// </summary>
        [System.ComponentModel.Description("Drop guides are not painted.")]
            None = 0x0,
        /// <summary>
        /// The MWTreeView handles the drop guide painting.
        /// </summary>
        [System.ComponentModel.Description("The MWTreeView handles the drop guide painting.")]
        Standard = 0x1,
        /// <summary>
        /// The drop guides are custom painted through EventHandlers.
        /// </summary>
        [System.ComponentModel.Description("The drop guides are custom painted through EventHandlers.")]
        Custom = 0x2
    }
    /// <summary>
    /// DropMode is used to determine where the
    /// TreeNode(s) that is/are being dragged into
    /// will be placed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), ]
    public enum DropMode
    {
        /// <summary>
        /// TreeNode(s) should not be dropped.
        /// </summary>
        [System.ComponentModel.Description("TreeNode(s) should not be dropped.")]
            None = 0,
        /// <summary>
        /// TreeNode(s) should be dropped above the TreeNode that
        /// the mouse hovers over (tnDrop).
        /// </summary>
        [System.ComponentModel.Description("TreeNode(s) should be dropped above the TreeNode that the mouse hovers over (tnDrop).")]
        Top = 1,
        /// <summary>
        /// TreeNode(s) should be dropped below the TreeNode that
        /// the mouse hovers over (tnDrop).
        /// </summary>
        [System.ComponentModel.Description("TreeNode(s) should be dropped below the TreeNode that the mouse hovers over (tnDrop).")]
        Bottom = 2,
        /// <summary>
        /// TreeNode(s) should be dropped into and become child TreeNode(s) of
        /// the TreeNode that the mouse hovers over (tnDrop).
        /// </summary>
        [System.ComponentModel.Description("TreeNode(s) should be dropped into and become child TreeNode(s) of the TreeNode th" +
    "at the mouse hovers over (tnDrop).")]
        Middle = 3
    }
    /// <summary>
    /// Determines who called the GetDropMode/OnDecideDropMode method/EventHandler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), ]
    public enum DropModeOrigin
    {
        /// <summary>
        /// It is unknown where the GetDropMode/OnDecideDropMode method/EventHandler
        /// was called from.
        /// </summary>
        [System.ComponentModel.Description("It is unknown where the GetDropMode/OnDecideDropMode method/EventHandler was" +
    " called from.")]
            Unknown = 0,
        /// <summary>
        /// The GetDropMode/OnDecideDropMode method/EventHandler was called
        /// from the OnDragDrop EventHandler.
        /// </summary>
        [System.ComponentModel.Description("The GetDropMode/OnDecideDropMode method/EventHandler was called from the OnDr" +
    "agDrop EventHandler.")]
        OnDragDrop = 1,
        /// <summary>
        /// The GetDropMode/OnDecideDropMode method/EventHandler was called
        /// from the OnDragOver EventHandler.
        /// </summary>
        [System.ComponentModel.Description("The GetDropMode/OnDecideDropMode method/EventHandler was called from the OnDr" +
    "agOver EventHandler.")]
        OnDragOver = 2
    }

    /// <summary>
    /// Defines the Mode the GradientLinearColor is to be Painted in.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), ]
    public enum GradientPaintMode
    {
        /// <summary>
        /// The MousePoints property is used to determine the 
        /// Starting point and End point of the rubberband.
        /// </summary>
        [System.ComponentModel.Description("The starting point and end point of the rubberband Gradient are used.")]
            MousePoints = 0,
        /// <summary>
        /// The Angle property of the GradientLinearColor object to 
        /// determine the direction of the Rubberband.
        /// </summary>
        [System.ComponentModel.Description("An angle is used.")]
            Angle = 1,
        /// <summary>
        /// The LinearGradientMode property of the GradientLinearColor
        /// object is used to determine the direction of the Rubberband.
        /// </summary>
        [System.ComponentModel.Description("A LinearGradientMode is used.")]
        LinearGradientMode = 2
    }

    /// <summary>
    /// Defines the Shape of the Gradient.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), ]
    public enum GradientShape
    {
        /// <summary>
        /// A Regular Gradient.
        /// </summary>
        [System.ComponentModel.Description("Regular two color linear gradient.")]
            Regular = 0,
        /// <summary>
        /// A Triangular Gradient.
        /// </summary>
        [System.ComponentModel.Description("Linear gradient with a center color and a linear falloff to a single color on both" +
    " ends.")]
        Triangular = 1,
        /// <summary>
        /// A SigmaBell Gradient.
        /// </summary>
        [System.ComponentModel.Description("Non-linear gradient falloff based on a bell-shaped curve.")]
        SigmaBell = 2,
        /// <summary>
        /// A custom Blend.
        /// </summary>
        [System.ComponentModel.Description("Custom blend shape.")]
        Blend = 3,
        /// <summary>
        /// A custom ColorBlend.
        /// </summary>
        [System.ComponentModel.Description("Custom color blend shape.")]
        ColorBlend = 4
    }

    /// <summary>
    /// Defines the kind of strings are used by MWControlSuite.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), ]
    public enum StringFormatEnum
    {
        /// <summary>
        /// GenericDefault StringFormat.
        /// </summary>
        [System.ComponentModel.Description("GenericDefault StringFormat.")]
            GenericDefault = 0,
        /// <summary>
        /// GenericTypographic StringFormat.
        /// </summary>
        [System.ComponentModel.Description("GenericTypographic StringFormat.")]
        GenericTypographic = 1
    }

    /// <summary>
    /// Defines the type of brushes non-MWControlSuite objects should use under MWControlSuite Themes.
    /// </summary>
    [System.Flags, System.Runtime.InteropServices.ComVisible(true), System.ComponentModel.Editor(typeof(MWControlSuite.EditorEnumFlags), typeof(System.Drawing.Design.UITypeEditor)), ]
    public enum CacheBrushTypes
    {
        /// <summary>
        /// No Brush type.
        /// </summary>
        [System.ComponentModel.Description("No Brush type.")]
            None = 0x0,
        /// <summary>
        /// SolidBrush type.
        /// </summary>
        [System.ComponentModel.Description("SolidBrush type.")]
        SolidBrush = 0x1,
        /// <summary>
        /// HatchBrush type.
        /// </summary>
        [System.ComponentModel.Description("HatchBrush type.")]
        HatchBrush = 0x2,
        /// <summary>
        /// GradientBrush type.
        /// </summary>
        [System.ComponentModel.Description("GradientBrush type.")]
        GradientBrush = 0x4
    }

    /// <summary>
    /// Defines the method of how the node should be scrolled
    /// within the MWTreeView.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), ]
    public enum ScrollMode
    {
        /// <summary>
        /// No scrolling allowed.
        /// </summary>
        [System.ComponentModel.Description("No scrolling allowed.")]
            None = 0,
        /// <summary>
        /// Standard constant speed scrolling.
        /// </summary>
        [System.ComponentModel.Description("Standard constant speed scrolling.")]
        ConstantSpeed = 1,
        /// <summary>
        /// Variable speed scrolling.
        /// Use this when there are a lot of TreeNodes and
        /// it should be possible to scroll fast.
        /// </summary>
        [System.ComponentModel.Description("Variable speed scrolling.\nUse this when there are a lot of TreeNodes and it shou" +
    "ld be possible to scroll fast.")]
        VariableSpeed = 2
    }

    #endregion

}
