using System;

namespace DravoTec.WinForms.Gauge.Designer.Proxies
{
	/// <summary>
	/// Names the service interface a proxy class stands for; services are matched by interface name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	internal sealed class ServiceInterfaceAttribute : Attribute
	{
		private readonly string interfaceName;

		public ServiceInterfaceAttribute(string interfaceName)
		{
			this.interfaceName = interfaceName;
		}

		public string InterfaceName
		{
			get { return this.interfaceName; }
		}
	}
}
