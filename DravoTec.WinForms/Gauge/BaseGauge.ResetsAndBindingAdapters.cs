using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Binding = System.Windows.Forms.Binding;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// A base class for the gauge controls that contains the common functionality and serialization code.
	/// </summary>
	public abstract partial class BaseGauge : System.Windows.Forms.Control, IPersistable, DravoTec.WinForms.Gauge.Internal.IPersistBaseFactory,
		System.IDisposable, IHasGaugeFont, IHitTestTarget, IElement, Designer.Services.IGaugeServiceProviderContainer,
		IHasAntialiasing, System.ICloneable, System.ComponentModel.ICustomTypeDescriptor, IHasTag, System.ComponentModel.ISupportInitialize,
		IPropertyManagerContainer
	{
		/// <summary>
		/// Specifies whether the tool tip template of the control needs to be serialized.
		/// </summary>
		/// <returns>
		/// true if the tool tip template needs to be custom serialized; otherwise, false.
		/// </returns>
		private bool ShouldSerializeToolTip()
		{
			// Slot 9 is the tool tip entry in propertyNames and PropertyIndices.
			return propertyManager.IsSet(PropertyIndices.ToolTipIndex);
		}
		/// <summary>
		/// A method that restores the tool tip template of the control back to its default value.
		/// </summary>
		/// <remarks>
		/// This property is typically used by design tools as a designer verb. You should not invoke this method.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetToolTip()
		{
			toolTipText = propertyManager.Reset(PropertyIndices.ToolTipIndex, "");
			InvalidateTree();
		}
		/// <summary>
		/// Specifies whether the control has its own back color.
		/// </summary>
		/// <returns>
		/// true if the control back color needs to be custom serialized; otherwise, false.
		/// </returns>
		private bool ShouldSerializeBackColor()
		{
			// Slot 11 is the back color entry in propertyNames and PropertyIndices.
			return propertyManager.IsSet(PropertyIndices.BackColorIndex);
		}
		/// <summary>
		/// A method that restores the back color of the control back to its default value.
		/// </summary>
		/// <remarks>
		/// This property is typically used by design tools as a designer verb. You should not invoke this method.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBackColor()
		{
			// The value returned by Reset is written to the base control's BackColor, with
			// Color.Empty as the default for slot 11.
			base.BackColor = propertyManager.Reset(PropertyIndices.BackColorIndex, Color.Empty);
			InvalidateTree();
		}
		/// <summary>
		/// Specifies whether the use of callbacks for events needs to be serialized.
		/// </summary>
		/// <returns>
		/// true if the setting needs to be custom serialized; otherwise, false.
		/// </returns>
		private bool ShouldSerializeUseCallbacksForEvents()
		{
			// Slot 12 is the callback setting entry in propertyNames and PropertyIndices.
			return propertyManager.IsSet(PropertyIndices.UseCallbacksForEventsIndex);
		}
		/// <summary>
		/// A method that restores the use of callbacks for events back to its default value.
		/// </summary>
		/// <remarks>
		/// This property is typically used by design tools as a designer verb. You should not invoke this method.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUseCallbacksForEvents()
		{
			useCallbacksForEvents = propertyManager.Reset(PropertyIndices.UseCallbacksForEventsIndex, false);
			InvalidateTree();
		}
		/// <summary>
		/// Specifies whether the refresh interval needs to be serialized.
		/// </summary>
		/// <returns>
		/// true if the refresh interval needs to be custom serialized; otherwise, false.
		/// </returns>
		private bool ShouldSerializeRefreshInterval()
		{
			// Slot 13 is the refresh interval entry in propertyNames and PropertyIndices.
			return propertyManager.IsSet(PropertyIndices.RefreshIntervalIndex);
		}
		/// <summary>
		/// A method that restores the refresh interval back to its default value.
		/// </summary>
		/// <remarks>
		/// This property is typically used by design tools as a designer verb. You should not invoke this method.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRefreshInterval()
		{
			// The default TimeSpan passed to Reset is zero, i.e. TimeSpan.Zero.
			refreshInterval = propertyManager.Reset(PropertyIndices.RefreshIntervalIndex, default(System.TimeSpan));
			InvalidateTree();
		}

		static BaseGauge()
		{
			DefaultPalette = Palette.Default;
			syncRoot = new object();
			isLicenseChecked = false;
			// The position of each name must equal its constant in PropertyIndices and the slot
			// number passed to propertyManager. For example, "ToolTip" sits at index 9, which
			// ShouldSerializeToolTip and ResetToolTip use. Reordering or inserting a name shifts
			// every later slot.
			propertyNames = new string[] {
					"Border", "Culture", "Font", "Titles", "Images", "InnerGauges",
					"Antialiasing", "Palette", "ToolTipEnabled", "ToolTip",
					"BeforeDataBinding", "BackColor", "UseCallbacksForEvents", "RefreshInterval",
					"ExportImageSize"
				};
		}

		/// <summary>
		/// Adapts the data bindings of the gauge to its bindable properties.
		/// </summary>
		///<exclude/>
		private sealed class BaseGaugeBindingAdapter : BindingAdapter
		{
			private readonly BaseGauge gauge;
			private CompositeReferenceProvider bindingHandler;

			public BaseGaugeBindingAdapter(BaseGauge owner)
			{
				gauge = owner;
				gauge.DataBindings.CollectionChanged += new CollectionChangeEventHandler(this.OnDataBindingsChanged);
			}
			private void OnDataBindingsChanged(object sender, CollectionChangeEventArgs e)
			{
				// Binding changes made while the gauge is initializing are ignored here, so
				// BeforeDataBinding is not rebuilt once for every binding added during setup.
				if (gauge.InitializingStatus == InitializationPhase.Initializing)
					return;
				// The list is cleared and rebuilt from all current bindings, so an added or
				// removed binding never leaves a stale or duplicate reference behind.
				gauge.BeforeDataBinding.Clear();
				foreach (Binding binding in gauge.DataBindings)
				{
					DataBoundPropertyDescriptor[] descriptors = this.GetKey().GetDescriptors();
					for (int index = 0; index < descriptors.Length; index++)
					{
						DataBoundPropertyDescriptor descriptor = descriptors[index];
						// A binding whose property name matches no bindable descriptor adds
						// nothing to BeforeDataBinding.
						if (descriptor.Name == binding.PropertyName)
						{
							gauge.BeforeDataBinding.Add(descriptor.GetDelayedReference());
						}
					}
				}
				// The component-change notification follows every rebuild that is not skipped
				// during initialization, even when no descriptor matched.
				ShareUtils.NotifyComponentChange(gauge);
			}
			/// <summary>
			/// Gets the adapters for the data bindings of the gauge.
			/// </summary>
			/// <returns>
			/// An array with one element for each data binding.
			/// </returns>
			public ElementValue[] GetBindings()
			{
				ArrayList adapters = new ArrayList();
				foreach (Binding binding in gauge.DataBindings)
					adapters.Add(new BindingAdapter2(binding));
				// The ArrayList is converted to a typed ElementValue array; with no bindings the
				// result is an empty array, not null.
				return (ElementValue[])adapters.ToArray(typeof(ElementValue));
			}
			/// <summary>Removes the specified binding from the component. </summary>
			void BindingAdapter.RemoveBinding(ElementValue bindingToRemove)
			{
				foreach (Binding binding in gauge.DataBindings)
				{
					if (binding.PropertyName == bindingToRemove.GetPropertyName())
					{
						gauge.DataBindings.Remove(binding);
						ShareUtils.NotifyComponentChange(gauge);
						// The loop must stop right after Remove, because changing DataBindings
						// while a foreach walks it would break the enumerator. Only the first
						// binding whose property name matches is removed.
						break;
					}
				}
			}
			/// <summary>Add the specified binding to the component.</summary>
			void BindingAdapter.AddBinding(DataBoundPropertyDescriptor property, object dataSource, string dataMember)
			{
				// The descriptor's Name becomes the bound property name, which
				// OnDataBindingsChanged later matches against the descriptors.
				gauge.DataBindings.Add(property.Name, dataSource, dataMember);
				ShareUtils.NotifyComponentChange(gauge);
			}
			/// <summary>
			/// Not supported
			/// </summary>
			void BindingAdapter.AddExpressionBinding(DataBoundPropertyDescriptor property, string expression)
			{
				// Expression bindings are rejected on every call; callers must use AddBinding
				// instead.
				throw new System.NotSupportedException("The expression are not supported in WinForms.");
			}

			public BindingKey GetKey()
			{
				// The provider is created on first use and then reused for the life of this
				// adapter.
				if (bindingHandler == null)
					bindingHandler = new CompositeReferenceProvider(gauge);
				return bindingHandler;
			}
		}
		/// <summary>
		/// Wraps a single data binding of the gauge.
		/// </summary>
		private sealed class BindingAdapter2 : ElementValue
		{
			private readonly System.Windows.Forms.Binding binding;

			public BindingAdapter2(System.Windows.Forms.Binding dataBinding)
			{
				binding = dataBinding;
			}

			object ElementValue.GetBinding()
			{
				return binding;
			}

			ReferenceSpec ElementValue.GetReference()
			{
				BindingMemberInfo memberInfo;
				// The reference pairs the binding's data source with the member path taken from
				// its BindingMemberInfo.
				return new ReferenceSpec(binding.DataSource, (memberInfo = binding.BindingMemberInfo).BindingMember);
			}

			string ElementValue.GetPropertyName()
			{
				return binding.PropertyName;
			}
		}

		private static class PropertyIndices
		{
			public const int BorderIndex = 0;
			public const int CultureIndex = 1;
			public const int FontIndex = 2;
			public const int TitlesIndex = 3;
			public const int ImagesIndex = 4;
			public const int InnerGaugesIndex = 5;
			public const int AntialiasingIndex = 6;
			public const int PaletteIndex = 7;
			public const int ToolTipEnabledIndex = 8;
			public const int ToolTipIndex = 9;
			public const int BeforeDataBindingIndex = 10;
			public const int BackColorIndex = 11;
			public const int UseCallbacksForEventsIndex = 12;
			public const int RefreshIntervalIndex = 13;
			public const int ExportImageSizeIndex = 14;
		}
	}
}
