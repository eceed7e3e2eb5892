/*
 * Provides a borderless, non-activating popup window tied to a chart, and leaves placement and
 * drawing to subclasses through ComputeBounds and DrawContent. Construction configures the form
 * and checks once whether unmanaged code may be called, which decides whether later show and hide
 * requests animate. UpdateVisibility stores the requested state and either sets Visible or fades
 * the native window. OnPaint then brings Visible into line with that state before drawing.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
namespace DravoTec.WinForms {
  abstract class PopupFormBase : Form {    
    const int AnimateHide = 65536;			
    const int AnimateActivate = 131072;			
    const int AnimateSlide = 262144;			
    const int AnimateBlend = 524288;			
    const int AnimateVerticalPositive = 4;			
    const int AnimateShow = 0;			
    const int ClassSaveBits = 2048;			
    const int WmSetFocus = 7;
    const int ClassDropShadow = 131072;
    const int ExToolWindow = 128;
    const int ExTopMost = 8;	
    const int ExNoActivate = 134217728;
    const int WmPrintClient = 791;
    const int WmSetCursor = 32;
    const int WmPaint = 15;
    /// <summary>
    /// Set once during construction by CheckAnimationPermission; when it is false, UpdateVisibility
    /// assigns Visible directly.
    /// </summary>
    bool canAnimate;
    ChartControl chart;
    /// <summary>
    /// The requested visibility. It can differ from Visible after an animated change, because that
    /// path never assigns the property.
    /// </summary>
    bool shown;
    [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
    internal static extern int AnimateWindow(HandleRef hwnd, int time, int flags);    
    protected abstract Rectangle ComputeBounds();
    protected abstract void DrawContent(Graphics graphics, Rectangle clip);    
    public ChartControl Chart() {
      return chart;
    }
    public void SetChart(ChartControl value) {
      chart = value;
    }
    public bool IsShown() {
      return shown;
    }
    void SetShown(bool value) {
      shown = value;
    }
		protected override bool ShowWithoutActivation {
      get { return true; }
    }
    /// <summary>
    /// Adds the saved-bits and drop-shadow class styles and the no-activate, tool-window and
    /// topmost extended styles; if a SecurityException is thrown, the unmodified base parameters
    /// are used instead.
    /// </summary>
    protected override CreateParams CreateParams {
      get {
        CreateParams createParams;
        try {
          new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);	
          createParams = base.CreateParams;
          createParams.ClassName = null;
          createParams.ClassStyle |= ClassSaveBits | ClassDropShadow;
          createParams.ExStyle |= ExNoActivate | ExToolWindow | ExTopMost;
        }
        catch (SecurityException) {				
          createParams = base.CreateParams;
        }			
        return createParams;
      }
    }		
		/// <summary>
		/// Reads and writes the binding context of the form reached through the chart, so the popup
		/// uses that form's context rather than its own.
		/// </summary>
		public override System.Windows.Forms.BindingContext BindingContext {
			get { return Chart().f().FindForm().BindingContext; }
			set { Chart().f().FindForm().BindingContext = value; }
		}
    public  PopupFormBase(ChartControl chart) {			
      SetChart(chart);
      Initialize();
    }
    protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}    
    void Initialize() {			
      SetShown(false);			
      ResizeRedraw = true;	
      Size = new Size(0, 0);		
      ShowInTaskbar = false;					
      FormBorderStyle = FormBorderStyle.None;		
      StartPosition = FormStartPosition.Manual;			
      SetStyle(ControlStyles.Opaque | ControlStyles.Selectable, false);
      SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      CheckAnimationPermission();
    }
		void Animate(int flags) {
      try {
        AnimateWindow(new HandleRef(this, Handle), 250, flags);
      }
      catch (SecurityException) {
      }
		}    
    void CheckAnimationPermission() {
      SecurityPermission permission;
      try {
        permission = new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);		
        permission.Demand();				
        canAnimate = true;				
      }
      catch(SecurityException) {				
        canAnimate = false;
      }			
    }		
    /// <summary>
    /// Returns the recorded flag, not the window's actual state; Animate swallows a
    /// SecurityException, so the flag still changes even when that exception is thrown.
    /// </summary>
    internal virtual bool UpdateVisibility(bool visible) {      
      SetShown(visible);
      if (!canAnimate || !Chart().l()) {
        Visible = visible;
      } else {
        int flags = visible ? AnimateShow : AnimateHide;
        // Fades over 250 ms in both directions; AnimateShow is zero, so showing passes the blend
        // flag alone.
        Animate(flags | AnimateBlend);
      }
      return IsShown();
    }
    protected override void OnPaint(PaintEventArgs e) {
      if (Visible != IsShown()) {
        Visible = IsShown();
      }
      DrawContent(e.Graphics, e.ClipRectangle);      
    }
  }
}
