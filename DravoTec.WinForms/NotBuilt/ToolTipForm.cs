/*
 * Shows a tooltip window that hosts one child control inside a padded frame. SetContent swaps that
 * control and recomputes the bounds from its size, pulling the window back from the bottom and
 * right screen edges. Painting fills and outlines the frame in the content's colours unless a
 * themed background is drawn instead.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
namespace DravoTec.WinForms {
  class TooltipForm : PopupFormBase {
    Control content;
    public  TooltipForm(ChartControl chart) : base(chart) {      
      try {
        BackColor = Color.Transparent;
        ForeColor = SystemColors.InfoText;
        Font = SystemFonts.SmallCaptionFont;
      }
      catch(SecurityException) {
        BackColor = Color.FromArgb(255, 255, 255, 225);
        ForeColor = Color.FromArgb(255, 0, 0, 0);
        Font = new Font("Segoe UI", 9);				
      }			
    }
    public Control Content() {			
      return content;
    }    
    public void SetContent(Control value) {
      // A null or already-hosted control leaves the children unchanged, but the bounds are
      // recomputed either way.
      if (value != null && content != value) {
        if (content != null) {
          Controls.Remove(content);
        }
        content = value;				
        Controls.Add(content);				
      }
      ComputeBounds();
    }
    protected override Rectangle ComputeBounds() {
      Rectangle bounds = new Rectangle(Chart().d(), Content().Size);    		 			
      // Adds twice the padding plus 2: a 100x20 control with padding 2 gives a 106x26 window, with
      // the control at (2, 2).
      bounds.Width +=	 Chart().k().Padding() * 2 + 2;
      bounds.Height += Chart().k().Padding() * 2 + 2;			
      int padding = Chart().k().Padding();
      Content().Location = new Point(padding, padding);
      Rectangle screen = SystemInformation.VirtualScreen;
      // Only the bottom and right edges are corrected: a bottom of 1090 against a screen bottom of
      // 1080 moves the window up by 10.
      if (bounds.Bottom > screen.Bottom) {
        bounds.Y -= bounds.Bottom - screen.Bottom;				
      }
      if (bounds.Right > screen.Right) {
        bounds.X -= bounds.Right - screen.Right;				
      }
      SetDesktopBounds(bounds.X, bounds.Y, bounds.Width, bounds.Height);
      if (FormBorderStyle == FormBorderStyle.FixedSingle) {
        Size = PreferredSize;				
      }
      return bounds;
    }
    protected override void DrawContent(Graphics graphics, Rectangle clip) {
      PointToScreen(clip.Location);
      Color backColor = content == null ? BackColor : content.BackColor;
      Color foreColor = content == null ? ForeColor : content.ForeColor;
      graphics.TextRenderingHint = TextRenderingHint.SystemDefault;
      DrawFrame(graphics, clip, Chart().k(), foreColor, backColor);
    }
    void DrawFrame(Graphics graphics, Rectangle clip, FrameStyle frame, Color borderColor, Color fillColor) {
      bool opaque = ForeColor != Color.Transparent && BackColor != Color.Transparent;
      Color themeColor;
      // The themed background is tried only when the form's fore or back colour is transparent and
      // it has no child controls. Otherwise, or if that attempt fails, a solid fill and a 1-pixel
      // outline are drawn.
      if (opaque || Controls.Count != 0 || !OwnerDrawToolTip.TryDrawVisualStyleBackground(graphics, clip, out themeColor)) {
        Brush brush = new SolidBrush(fillColor);
        int penWidth = 1;
        Pen pen = new Pen(borderColor, penWidth);
        graphics.FillRectangle(brush, clip);
        // Shrinking by one keeps the outline's right and bottom lines inside the clip: a 106-pixel
        // width draws across pixels 0 to 105.
        clip.Width = clip.Width - 1;
        clip.Height = clip.Height - 1;
        graphics.DrawRectangle(pen, clip);
        brush.Dispose();
        pen.Dispose();
      }
    }
    protected override void OnVisibleChanged(EventArgs e) {
      Content().Visible = Visible;
      base.OnVisibleChanged(e);			
    }
  }
}
