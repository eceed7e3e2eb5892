/*
 * Hosts a vertical stack of drop-down menu forms and implements IMenuControl so a menu host can
 * create, size, position and notify them. Subclasses add forms in CreateSubControls;
 * InitializeComponent and RequiredSize call it when the list is empty, then ArrangeSubControls
 * stacks the forms top to bottom, puts a title label above every form after the first, and sizes
 * the container to the widest form and the total height. Owner, location, close and
 * context-loading calls are passed on to the forms. The generic subclass adds one form of its type
 * argument.
 */
namespace DravoTec.WinForms.Internal.UI {
  using System;
  using System.Drawing;
  using System.ComponentModel;

  using System.Windows.Forms;

  using SysaVo.WinForms.Internal;
  using SysaVo.WinForms.Internal.UI;
  using ContextMenu = SysaVo.WinForms.Internal.ContextMenu;

  [ToolboxItem(false)]
  public abstract class MenuContainer : UserControl,  IMenuControl {
    #region constants, fields
    const int TitleIndent = 8;
    const int ItemSpacing = 8;
    const int BorderWidth = 5;
    bool subControlsInitialized;
    DropDownMenuFormList subControls;
    object owner;
    ContextMenu contextMenu;
    bool standardStylesEnabled;
    IContextMenuItem menuItem;
    int commandId;
    #endregion


    public abstract void CreateSubControls();

    public abstract void Reset();

    public MenuContainer() {
      this.ApplyStandardControlStyles = true;
      this.AutoSize = true;
      this.Dock = DockStyle.Fill;
    }
    internal bool ApplyStandardControlStyles { get { return standardStylesEnabled; } set { standardStylesEnabled = value; } }
    void ApplyStyles(DropDownMenuForm dropDownMenu) {
      if (this.ApplyStandardControlStyles) {
        ControlStyleUtils.ApplyStandardControlStyles(dropDownMenu, true);
      }
    }

    /// <summary>
    /// Places one form at offsetY and advances offsetY and width through the refs. For example,
    /// with forms 40 and 60 high and a label of height L, the first form sits at 0 and offsetY
    /// becomes 40. The second gets 8 of spacing, a label at (8, 48), and the form at 48+L, which
    /// leaves offsetY at 108+L.
    /// </summary>
    void LayoutForm(DropDownMenuForm ctrl, bool hasPreviousItem, ref int offsetY, ref int width, bool useRequiredSize) {
      ctrl.ItemContainer = this;
      ctrl.DrawTopDottedLine = hasPreviousItem;
      if (hasPreviousItem) {
        var label = new Label();
        label.Text = ctrl.Title;
        label.BackColor = MenuColors.MenuBackSelected;
        offsetY += ItemSpacing;
        label.Location = new Point(TitleIndent, offsetY);
        offsetY += label.Height;
        this.Controls.Add(label);
      }
      ctrl.Location = new Point(0, offsetY);
      // RequiredSize is used when measuring for the host, and the current Size is used for a
      // normal relayout.
      Size ctrlSize = useRequiredSize ? ctrl.RequiredSize : ctrl.Size;

      offsetY += ctrlSize.Height;
      width = Math.Max(width, ctrlSize.Width);
      this.Controls.Add(ctrl);
    }


    public void PerformItemLayout() {
      ArrangeSubControls(false);
    }

    void ArrangeSubControls(bool useRequiredSize) {
      int offsetY = 0;
      int width = 0;

      foreach (DropDownMenuForm form in SubControls) {
        // Only forms after index 0 get a title label and a top dotted line.
        LayoutForm(form, SubControls.IndexOf(form) > 0, ref offsetY, ref width, useRequiredSize);
      }

      // The container takes the accumulated height and the widest form's width.
      Size = new Size(width, offsetY);
    }
    bool IMenuControl.HasDependantWindows {
      get {
        foreach (var form in subControls) {
          if (form.HasDependantWindows) return true;
        }
        return false;
      }
    }

    void IMenuControl.InitializeSubControls() {
      // The flag makes InitializeForm run once per container, however often the host calls this.
      if (subControlsInitialized)
        return;
      foreach (DropDownMenuForm form in subControls) {
        form.InitializeForm();
      }
      subControlsInitialized = true;
    }

    void IMenuControl.OnClosed(EventArgs e) {
      foreach (var form in subControls) {
        form.OnClosed(e);
      }
    }

    Size IMenuControl.RequiredSize {
      get {
        // Clears the size first so the arrangement below sets it only from the forms' required
        // sizes; reading this property also resizes and relays out the container.
        Size = Size.Empty;
        if (this.SubControls.Count == 0) {
          this.CreateSubControls();
        }
        this.ArrangeSubControls(true);
        return this.Size;
      }
    }
    public virtual void LoadContext(object context) {
      foreach (DropDownMenuForm ctrl in SubControls) {
        // Styles are applied before each form loads its state, and only while
        // ApplyStandardControlStyles is true, which the constructor sets.
        ApplyStyles(ctrl);
        ctrl.LoadState(context);
      }
    }
    protected virtual bool ShouldShow(Object context) {
      return true;
    }
    internal DropDownMenuFormList SubControls {
      get {
        // Created lazily so CreateSubControls can add to it before any other access.
        if (subControls == null)
          subControls = new DropDownMenuFormList();
        return subControls;
      }
    }
    IContextMenuItem IMenuControl.MenuItem { get { return menuItem; } set { menuItem = value; } }

    void IMenuControl.InitializeComponent() {
      if ((SubControls.Count == 0)) {
        CreateSubControls();
      }
      PerformItemLayout();
    }
    object IMenuControl.Owner {
      get {
        return this.owner;
      }
      set {
        this.owner = value;
        // The owner goes only to forms already in the list when it is set.
        foreach (DropDownMenuForm subCtrl in SubControls) {
          subCtrl.Owner = value;
        }
      }
    }

    void IMenuControl.SetLocation(Point point) {
      foreach (DropDownMenuForm form in subControls) {
        form.SetLocation(point);
      }
    }

    ContextMenu IMenuControl.ContextMenu { get { return contextMenu; } set { contextMenu = value; } }

    int IMenuControl.CommandId { get { return commandId; } set { commandId = value; } }

    /// <summary>
    /// Routes to the protected virtual so subclasses can hide the container per context; the base
    /// version returns true.
    /// </summary>
    bool IMenuControl.ShouldShow(object context) {
      return ShouldShow(context);
    }
  }
  [ToolboxItem(false)]
  public abstract class MenuContainer<T> : MenuContainer where T: DropDownMenuForm, new() {
    #region implementation
    public override void CreateSubControls() {
      // Needs the new() constraint to build the form without arguments.
      SubControls.Add(new T());
    }
    #endregion
    public override void Reset() {
    }
  }
  class DropDown3DOptionsCtrl : MenuContainer<DropDown3DOptionsForm> {
    public DropDown3DOptionsCtrl() {
      AutoSize = true;
      // Lets the control shrink as well as grow to fit the form.
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
    }
  }
}
