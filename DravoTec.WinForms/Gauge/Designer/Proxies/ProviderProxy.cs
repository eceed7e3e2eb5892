using System;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Designer.Proxies
{
	/// <summary>
	/// Gets the gauge services of an object that holds a service provider. A service whose
	/// interface has the requested name but another identity (from another assembly) is wrapped
	/// in the proxy class marked with that interface name.
	/// </summary>
	internal class ProviderProxy
	{
		private readonly object instance;

		public ProviderProxy(object instance)
		{
			this.instance = instance;
		}

		/// <summary>
		/// Gets the service of the given interface type, or null when the object holds no
		/// provider or the provider has no such service.
		/// </summary>
		public object GetService(Type type)
		{
			IGaugeServiceProviderContainer container = this.instance as IGaugeServiceProviderContainer;
			if (container == null)
				return null;
			object provider = container.GetProvider();
			if (provider == null)
				return null;
			object service;
			IGaugeServiceProvider gaugeProvider = provider as IGaugeServiceProvider;
			if (gaugeProvider != null)
			{
				service = gaugeProvider.GetService(type);
			}
			else
			{
				// A provider from another assembly is called by name.
				System.Reflection.MethodInfo method = provider.GetType().GetMethod("GetService", new Type[] { typeof(Type) });
				if (method == null)
					throw new Exception("Binding");
				service = method.Invoke(provider, new object[] { type });
			}
			if (service == null || type.IsInstanceOfType(service))
				return service;
			return Wrap(type, service);
		}

		private static object Wrap(Type type, object service)
		{
			foreach (Type proxyType in typeof(ProviderProxy).Assembly.GetTypes())
			{
				if (!typeof(TargetProxy).IsAssignableFrom(proxyType) || !type.IsAssignableFrom(proxyType))
					continue;
				object[] attributes = proxyType.GetCustomAttributes(typeof(ServiceInterfaceAttribute), false);
				if (attributes.Length == 1 && ((ServiceInterfaceAttribute)attributes[0]).InterfaceName == type.Name)
					return Activator.CreateInstance(proxyType, new object[] { service, service.GetType() });
			}
			throw new InvalidOperationException("No proxy for the service " + type.Name + ".");
		}
	}
}
