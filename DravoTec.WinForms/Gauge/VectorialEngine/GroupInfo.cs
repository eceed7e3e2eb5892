/*
 * Holds the drawing state a group element of the vector XML passes to its content: opacity, stroke
 * colour, blending mode and id. A child group starts from its parent's values and then overrides
 * them from the attributes on the reader's current element, so the state cascades down nested
 * groups. The parameterless constructor builds the root, which is opaque, has no stroke and uses
 * the normal blending mode.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Xml;
namespace DravoTec.WinForms.Gauge.VectorialEngine
{
  internal sealed class GroupInfo
  {
    private Opacity opacity;

    private string id;

    private Color stroke;

    private AdobeBlendingMode blendingMode;

    public GroupInfo(GroupInfo parent, XmlReader reader)
    {
      // Opacity is a struct, so this is a copy, and multiplying it below leaves the parent's value
      // unchanged.
      this.opacity = parent.Opacity();
      this.stroke = parent.Stroke();
      this.blendingMode = parent.BlendingMode();
      this.ReadAttributes(reader);
    }

    public GroupInfo()
    {
      this.stroke = Color.Empty;
      this.id = "GroupInfoRoot";
      this.opacity = DravoTec.WinForms.Gauge.VectorialEngine.Opacity.Opaque;
      this.blendingMode = AdobeBlendingMode.Normal;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public AdobeBlendingMode BlendingMode()
    {
      return this.blendingMode;
    }

    private void ReadAttributes(XmlReader reader)
    {
      // An element with no attributes keeps everything it inherited.
      if (!reader.MoveToFirstAttribute())
      {
        return;
      }
      do
      {
        string attributeName;
        if ((attributeName = reader.Name) != null)
        {
          if (attributeName == "style")
          {
            string opacityText = VectorUtils.ExtractAttributeValue(reader.Value, "opacity:");
            if (opacityText != null)
            {
              // Group opacity compounds with the inherited one: a parent at 0.5 and style
              // opacity:0.5 give 0.25. Malformed numbers make float.Parse throw.
              this.opacity.Multiply(new Opacity(float.Parse(opacityText, CultureInfo.InvariantCulture)));
            }
            string strokeText = VectorUtils.ExtractAttributeValue(reader.Value, "stroke:");
            if (strokeText != null)
            {
              this.stroke = VectorUtils.ParseColor(strokeText);
            }
            // Unlike opacity and stroke, which change only when their key is found, the blending
            // mode is always replaced by whatever ParseBlendingMode returns for the whole style
            // text.
            this.blendingMode = VectorUtils.ParseBlendingMode(reader.Value);
          }
          else if (attributeName == "id")
          {
            this.id = reader.Value;
          }
        }
      }
      while (reader.MoveToNextAttribute());
    }

    [System.Runtime.CompilerServices.SpecialName]
    public Opacity Opacity()
    {
      return this.opacity;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public Color Stroke()
    {
      return this.stroke;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public string Id()
    {
      return this.id;
    }
  }
}
