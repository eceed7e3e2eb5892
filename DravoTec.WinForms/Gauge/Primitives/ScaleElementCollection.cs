/*
 * Keeps each element's parent scale in step with its membership: an inserted element is pointed at
 * this collection's scale, and a removed one is cleared to null, before the base completion
 * handlers run.
 */
using System.Windows.Forms;


namespace DravoTec.WinForms.Gauge.Primitives
  {
  public abstract partial class ScaleElementCollection : ElementItemCollection
    {
    internal ScaleElementCollection(Scale scale)
      {
      parentScale = scale;
      }

    internal Scale RelatedScale
      {
      get
        {
        return parentScale;
        }
      }

    #region Events System

    protected override void OnInsertComplete(int index, object value)
      {
      // The cast throws if the inserted value does not implement IScaleElement.
      ConfigureElementParentScale((IScaleElement)value, parentScale);
      base.OnInsertComplete(index, value);
      }

    protected override void OnRemoveComplete(int index, object value)
      {
      // A null parent detaches the removed element from this collection's scale.
      ConfigureElementParentScale((IScaleElement)value, null);
      base.OnRemoveComplete(index, value);
      }

    #endregion

    #region Private Functions

    protected void ConfigureElementParentScale(IScaleElement element, Scale scale)
      {
      element.ParentScale = scale;
      }

    #endregion
    }
  }
