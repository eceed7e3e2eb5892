/*
 * Presents a property of a gauge element, reached through a delayed reference, as a property of
 * the BaseGauge itself. Get, set, reset, can-reset and editor calls resolve the reference lazily
 * through one cached DelayedReferenceBinding and forward to the bound element's own
 * PropertyDescriptor, ignoring the component argument. The descriptor's name is a dotted path
 * built from the reference (inner gauge index, main or indexed scale or indicator) and ends with
 * the property name. Its attributes mark it bindable but hidden from the property grid and from
 * designer serialization.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Internal;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
  internal sealed class DataBoundPropertyDescriptor : PropertyDescriptor
  {
    /// <summary>
    /// The base receives only the bare property name, but the Name override replaces it with the
    /// full dotted path; the description text has the form "PropertyType.PropertyName".
    /// </summary>
    public DataBoundPropertyDescriptor(BaseDelayedReference delayedReference, BaseGauge gauge) : base(delayedReference.GetPropertyName(), new Attribute[]
    {
      BindableAttribute.Yes,
      BrowsableAttribute.No,
      DesignerSerializationVisibilityAttribute.Hidden,
      DataBoundPropertyDescriptor.editorAttribute,
      DataBoundPropertyDescriptor.converterAttribute,
      new EldevexDescriptionAttribute(string.Format("{0}.{1}", delayedReference.GetPropertyType(), delayedReference.GetPropertyName()))
    })
    {
      this.delayedReference = delayedReference;
      this.gauge = gauge;
    }

    /// <summary>
    /// A main reference counts as main without resolving anything; otherwise the element must be
    /// resolvable and must be an IMainObject whose Main flag is set.
    /// </summary>
    private bool IsMainElement()
    {
      if (this.delayedReference is MainDelayedReference)
      {
        return true;
      }
      // The CanResolve check runs only while no resolver is cached, so an unresolvable reference
      // yields false instead of creating a resolver.
      if (this.resolver == null && !DelayedReferenceBinding.CanResolve(this.GetDelayedReference(), this.gauge))
      {
        return false;
      }
      IElement element = this.GetResolver().Element();
      return element is IMainObject && ((IMainObject)element).Main;
    }

    private PropertyDescriptor TargetProperty()
    {
      return this.GetResolver().BoundProperty();
    }

    private IElement TargetElement()
    {
      return this.GetResolver().Element();
    }

    public BaseDelayedReference GetDelayedReference()
    {
      return this.delayedReference;
    }

    /// <summary>
    /// Created on first use and then reused, always against the gauge passed to the constructor.
    /// </summary>
    public DelayedReferenceBinding GetResolver()
    {
      if (this.resolver == null)
      {
        this.resolver = new DelayedReferenceBinding(this.delayedReference, this.gauge);
      }
      return this.resolver;
    }

    public override string ToString()
    {
      return string.Format("{0}: {1}", base.GetType().Name, this.Name);
    }

    public override bool CanResetValue(object component)
    {
      return this.TargetProperty().CanResetValue(this.TargetElement());
    }

    /// <summary>
    /// A top-level gauge reference yields no parts, so Name is just the property name. Example:
    /// inner gauge 2, a non-main direct scale reference with ScaleIndex 1 and property Minimum
    /// gives parts InnerGauge, 2, Scale, 1 and the name "InnerGauge.2.Scale.1.Minimum". A reference
    /// that is neither main nor direct contributes only the inner gauge parts.
    /// </summary>
    private ICollection GetPathParts()
    {
      if (this.delayedReference.GaugeIndex == -1 && this.delayedReference.GetReferenceType() == DelayedReferenceType.Gauge)
      {
        return new string[0];
      }
      ArrayList arrayList = new ArrayList();
      if (this.delayedReference.GaugeIndex != -1)
      {
        arrayList.Add("InnerGauge");
        arrayList.Add(this.delayedReference.GaugeIndex);
      }
      if (this.delayedReference.GetReferenceType() == DelayedReferenceType.Scale && this.IsMainElement())
      {
        arrayList.Add("MainScale");
      }
      else if (this.delayedReference.GetReferenceType() == DelayedReferenceType.Indicator && this.IsMainElement())
      {
        arrayList.Add("MainIndicator");
      }
      else if (this.delayedReference is DirectDelayedReference)
      {
        DirectDelayedReference directDelayedReference = (DirectDelayedReference)this.delayedReference;
        if (directDelayedReference.ReferenceType != DelayedReferenceType.Gauge)
        {
          if (directDelayedReference.ReferenceType == DelayedReferenceType.Scale)
          {
            arrayList.Add("Scale");
            arrayList.Add(directDelayedReference.ScaleIndex);
          }
          else
          {
            // The reference type enum is added as-is and formatted by its name; a ScaleIndex of -1
            // is left out, so an indicator with scale 0 and index 3 gives "Indicator.0.3".
            arrayList.Add(this.delayedReference.GetReferenceType());
            if (directDelayedReference.ScaleIndex != -1)
            {
              arrayList.Add(directDelayedReference.ScaleIndex);
            }
            arrayList.Add(directDelayedReference.Index);
          }
        }
      }
      return arrayList;
    }

    public override object GetEditor(Type editorBaseType)
    {
      return this.TargetProperty().GetEditor(editorBaseType);
    }

    public override object GetValue(object component)
    {
      return this.TargetProperty().GetValue(this.TargetElement());
    }

    public override void ResetValue(object component)
    {
      this.TargetProperty().ResetValue(this.TargetElement());
    }

    public override void SetValue(object component, object value)
    {
      this.TargetProperty().SetValue(this.TargetElement(), value);
    }

    public override bool ShouldSerializeValue(object component)
    {
      // Returns false until some other call has created the resolver, so an untouched descriptor
      // never forces resolution during serialization.
      return this.resolver != null && this.TargetProperty().ShouldSerializeValue(this.TargetElement());
    }

    public override string DisplayName
    {
      get
      {
        return this.Name;
      }
    }

    /// <summary>
    /// Rebuilt on every read; each path part is followed by a dot, then the property name is
    /// appended.
    /// </summary>
    public override string Name
    {
      get
      {
        StringBuilder stringBuilder = new StringBuilder();
        foreach (object obj in this.GetPathParts())
        {
          stringBuilder.Append(string.Format("{0}", obj));
          stringBuilder.Append('.');
        }
        stringBuilder.Append(this.delayedReference.GetPropertyName());
        return stringBuilder.ToString();
      }
    }

    public override Type ComponentType
    {
      get
      {
        return typeof(BaseGauge);
      }
    }

    public override TypeConverter Converter
    {
      get
      {
        // Taken from the referenced property's declared type through TypeDescriptor, not from the
        // bound element's descriptor.
        return TypeDescriptor.GetConverter(this.GetDelayedReference().GetPropertyType());
      }
    }

    public override bool IsReadOnly
    {
      get
      {
        // Reported writable whatever the target property itself allows.
        return false;
      }
    }

    public override Type PropertyType
    {
      get
      {
        return this.GetDelayedReference().GetPropertyType();
      }
    }

    private const char Separator = '.';

    private readonly BaseDelayedReference delayedReference;

    private readonly BaseGauge gauge;

    private DelayedReferenceBinding resolver;

    private static readonly EditorAttribute editorAttribute = new EditorAttribute("DravoTec.Designer.Gauge.DataBoundPropertyEditor,DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor));

    private static readonly TypeConverterAttribute converterAttribute = new TypeConverterAttribute(typeof(ObjectDataBoundConverter));
  }
}
