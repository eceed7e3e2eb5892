using System;
using System.Reflection;

namespace DravoTec.WinForms.Gauge.Designer.Proxies
{
	/// <summary>
	/// Base of the service proxies: holds a service object whose interface comes from another
	/// assembly (same name, other identity) and lets the proxy reach its members by name.
	/// </summary>
	internal abstract class TargetProxy
	{
		private readonly object target;

		private readonly Type targetType;

		protected TargetProxy(object target, Type targetType)
		{
			if (target == null)
				throw new ArgumentNullException("target");
			this.target = target;
			this.targetType = targetType != null ? targetType : target.GetType();
		}

		/// <summary>
		/// The object the calls are forwarded to.
		/// </summary>
		public object Target()
		{
			return this.target;
		}

		/// <summary>
		/// The type the members are looked up on.
		/// </summary>
		public Type TargetType()
		{
			return this.targetType;
		}

		/// <summary>
		/// Finds a property of the target by name, public or not, as an interface implemented
		/// explicitly names it; a missing property raises the "Binding" exception.
		/// </summary>
		protected PropertyInfo FindProperty(string name)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			PropertyInfo property = this.targetType.GetProperty(name, flags);
			if (property == null)
			{
				// An explicit implementation is named "Namespace.IService.Name".
				foreach (PropertyInfo candidate in this.targetType.GetProperties(flags))
				{
					if (candidate.Name.EndsWith("." + name))
					{
						property = candidate;
						break;
					}
				}
			}
			if (property == null)
				throw new Exception("Binding");
			return property;
		}
	}
}
