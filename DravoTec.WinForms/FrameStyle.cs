/*
 * Stores a frame's border colour, padding and thickness as get/set pairs; the setters take any
 * value, negative numbers included, without checking it.
 */
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
namespace DravoTec.WinForms {
  class FrameStyle {
    int thickness;
    Color borderColor;
    int padding;
    /// <summary>
    /// A new frame starts with an opaque black border, padding 2 and thickness 4, applied through
    /// the same setters that callers use.
    /// </summary>
    public  FrameStyle() {      
      SetBorderColor(Color.FromArgb(255, 0, 0, 0));
      SetPadding(2);      
      SetThickness(4);
    }  
    public int Thickness() {
      return thickness;
    }
    public void SetThickness(int value) {
      thickness = value;
    }
    public Color BorderColor() {			
      return borderColor;
    }
    public void SetBorderColor(Color value) {
      borderColor = value;
    }
    public int Padding() {      
      return padding;
    }
    public void SetPadding(int value) {
      padding = value;
    }
  }
}
