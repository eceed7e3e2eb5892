/*
 * Supplies a do-nothing binding adapter: one shared instance, created in the static constructor,
 * reports the empty item provider as its key and an empty binding list, while every attempt to add
 * or remove a binding throws NotSupportedException.
 */
using System;
using System.Windows.Forms;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
  internal class BindingCatalog : BindingAdapter
  {
    /// <summary>
    /// Private, so the static Instance is the only object of this type.
    /// </summary>
    private BindingCatalog()
    {
    }

    BindingKey BindingAdapter.GetKey()
    {
      return EmptyItemProvider.Instance;
    }

    ElementValue[] BindingAdapter.GetBindings()
    {
      return new ElementValue[0];
    }

    void BindingAdapter.RemoveBinding(ElementValue binding)
    {
      throw new NotSupportedException("RemoveBinding is not supported.");
    }

    void BindingAdapter.AddBinding(DataBoundPropertyDescriptor property, object dataSource, string dataMember)
    {
      throw new NotSupportedException("AddBinding is not supported.");
    }

    void BindingAdapter.AddExpressionBinding(DataBoundPropertyDescriptor property, string dataMember)
    {
      throw new NotSupportedException("AddBinding is not supported.");
    }

    static BindingCatalog()
    {
      BindingCatalog.Instance = new BindingCatalog();
    }

    public static BindingCatalog Instance;
  }
}
