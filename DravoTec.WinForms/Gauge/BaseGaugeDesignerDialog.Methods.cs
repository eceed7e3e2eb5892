/*
 * Builds the list of data-bound property descriptors that a gauge offers for binding.
 * PropertyDescriptorProvider walks the gauge, its scales with their sections, strips and
 * indicators, and its inner gauges, and turns each data-bindable property into a delayed
 * reference. DataBindingReferenceProvider wraps the references already stored in the gauge's
 * BeforeDataBinding collection. CompositeReferenceProvider joins the two, with the stored
 * references first. Each descriptor is tied to the gauge given to the provider's constructor, even
 * when its reference points into an inner gauge.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge {

	internal partial class PropertyDescriptorProvider:BindingKey {
		private readonly BaseGauge m_gauge;

		public PropertyDescriptorProvider(BaseGauge gauge) {
			m_gauge = gauge;
		}

		/// <summary>
		/// Finds the element's gauge among its outer gauge's inner gauges by looking up
		/// RelatedInnerGauge in OuterGauge.InnerGauges; a gauge with no outer gauge gives -1.
		/// </summary>
		private static int GetRelatedInnerGaugeIndex(Primitives.IElement element) {
			if(element.RelatedGauge.OuterGauge == null) {
				return -1;
			}
			BaseGauge gauge = element.RelatedGauge;
			return gauge.OuterGauge.InnerGauges.IndexOf(gauge.RelatedInnerGauge);
		}

		/// <summary>
		/// Keeps only the properties that ShareUtils.IsDataBindable accepts, in TypeDescriptor
		/// order; a type with none gives an empty array, not null.
		/// </summary>
		public static PropertyDescriptor[] GetPropertyDescriptors(Type type) {
			ArrayList propertyDescriptors = new ArrayList();
			foreach(PropertyDescriptor propertyDescriptor in TypeDescriptor.GetProperties(type)) {
				if(ShareUtils.IsDataBindable(propertyDescriptor)) {
					propertyDescriptors.Add(propertyDescriptor);
				}
			}
			return (PropertyDescriptor[])propertyDescriptors.ToArray(typeof(PropertyDescriptor));
		}

        /// <summary>
        /// One reference for each bindable property of each section, strip and indicator of the
        /// scale.
        /// </summary>
        private static ArrayList ExctractElements(Scale scale) {
            ArrayList result=new ArrayList();
            ArrayList elements=new ArrayList();
            elements.AddRange(scale.Sections);
            elements.AddRange(scale.GetStrips());
            elements.AddRange(scale.Indicators);
            // References come out in the order sections, strips, indicators, and within each
            // element in descriptor order.
            foreach(Primitives.IElement element in elements) {
                foreach(PropertyDescriptor property in GetPropertyDescriptors(element.GetType()))
                    result.Add(new Internal.DirectDelayedReference(property, element));
            }
            return result;
        }

        private static ArrayList ExctractElements(BaseGauge gauge) {
            ArrayList result=new ArrayList();
            // Gauge-level references are made only for a gauge nested in an outer gauge; a
            // top-level gauge contributes none here.
            if(gauge.OuterGauge!=null) {
                PropertyDescriptor[] gauges=GetPropertyDescriptors(gauge.GetType());
                for(int Index=0; Index<gauges.Length; Index++) {
                    result.Add(new Internal.DirectDelayedReference(Internal.DelayedReferenceType.Gauge,
                        gauges[Index].Name,-1, -1, GetRelatedInnerGaugeIndex(gauge)));
                }
            }
            Gauge mainGauge=gauge as Gauge;
            // Only a Gauge has scales: it first gets one type-level reference per bindable
            // Indicator and Scale property, tied to no instance, then references for each actual
            // scale.
            if(mainGauge!=null) {
                PropertyDescriptor[] indicators=GetPropertyDescriptors(typeof(Indicator));
                for(int indexOfIndicator=0; indexOfIndicator<indicators.Length; indexOfIndicator++) {
                    result.Add(new Internal.MainDelayedReference(Internal.DelayedReferenceType.Indicator,indicators[indexOfIndicator].Name, GetRelatedInnerGaugeIndex(gauge)));
                }
                PropertyDescriptor[] scales=GetPropertyDescriptors(typeof(Scale));
                for(int index=0; index<scales.Length; index++) {
                    Internal.MainDelayedReference scaleReference = new Internal.MainDelayedReference(Internal.DelayedReferenceType.Scale,scales[index].Name,GetRelatedInnerGaugeIndex(gauge));
                    result.Add(scaleReference);
                }
                foreach(Scale scale in mainGauge.GetScales()) {
                    result.AddRange(ExctractElements(scale));
                    PropertyDescriptor[] scaleProperties=GetPropertyDescriptors(typeof(Scale));
                    for(int Index=0; Index<scaleProperties.Length; Index++) {
                        // The scale's position comes from GetScales().IndexOf, so a gauge with two
                        // scales and N bindable Scale properties yields 2N of these references.
                        result.Add(new Internal.DirectDelayedReference(Internal.DelayedReferenceType.Scale,
                            scaleProperties[Index].Name,mainGauge.GetScales().IndexOf(scale),-1,GetRelatedInnerGaugeIndex(scale)));
                    }
                }
            }
            return result;
        }

        DataBoundPropertyDescriptor[] BindingKey.GetDescriptors() {
            ArrayList resultList = new ArrayList();
		    // The gauge's own references come first, then those of each inner gauge in InnerGauges
		    // order; every descriptor takes m_gauge as its owner, not the inner gauge.
		    foreach(Internal.BaseDelayedReference bReference in ExctractElements(m_gauge)) {
                resultList.Add(new DataBoundPropertyDescriptor(bReference,m_gauge));
            }
            foreach(InnerBaseGauge innerGauge in m_gauge.InnerGauges) {
                foreach(Internal.BaseDelayedReference innerReference in ExctractElements(innerGauge.GetInnerGauge())) {
                    resultList.Add(new DataBoundPropertyDescriptor(innerReference,m_gauge));
                }
            }
		    return (DataBoundPropertyDescriptor[])resultList.ToArray(typeof(DataBoundPropertyDescriptor));
        }
	}

	internal class DataBindingReferenceProvider:BindingKey	{
        private readonly BaseGauge m_gauge;

		public DataBindingReferenceProvider(BaseGauge gauge) {
			m_gauge = gauge;
		}

		DataBoundPropertyDescriptor[] BindingKey.GetDescriptors() {
			// Each reference in BeforeDataBinding becomes one descriptor, in collection order; an
			// empty collection gives an empty array.
			Internal.DelayedReferenceCollection delayedReferences=m_gauge.BeforeDataBinding;
			ArrayList resultList=new ArrayList();
			for(int index=0; index<delayedReferences.Count; index++) {
				Internal.BaseDelayedReference Reference=delayedReferences[index];
				resultList.Add(new DataBoundPropertyDescriptor(Reference, m_gauge));
			}
			return (DataBoundPropertyDescriptor[])resultList.ToArray(typeof(DataBoundPropertyDescriptor));
		}
	}

	internal class CompositeReferenceProvider:BindingKey {
        private readonly BaseGauge m_baseGauge;
        /// <summary>
        /// Both providers are created together on the first GetDescriptors call and reused after
        /// that.
        /// </summary>
        private BindingKey m_mainProviderCreator;
        private BindingKey m_innerProviderCreator;

		public CompositeReferenceProvider(BaseGauge gauge) {
			m_baseGauge = gauge;
		}

		DataBoundPropertyDescriptor[] BindingKey.GetDescriptors() {
            // The body runs at most once because it assigns m_innerProviderCreator, so both
            // providers are created lazily.
            while(m_innerProviderCreator==null) {
                m_innerProviderCreator=new DataBindingReferenceProvider(m_baseGauge);
                m_mainProviderCreator=new PropertyDescriptorProvider(m_baseGauge);
            }
            ArrayList resultList=new ArrayList();
            // Stored references come before the ones derived from the gauge's current structure;
            // entries present in both are kept twice, not merged.
            resultList.AddRange(m_innerProviderCreator.GetDescriptors());
            resultList.AddRange(m_mainProviderCreator.GetDescriptors());
            return(DataBoundPropertyDescriptor[])resultList.ToArray(typeof(DataBoundPropertyDescriptor));
		}
	}
}
