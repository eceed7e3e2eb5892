/*
 * Forwards ILayoutService.HasAnchoredPoint to the object held by TargetProxy. It looks the method
 * up by name on TargetType() on each call and throws an Exception with the message "Binding" when
 * no such public method exists.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;
namespace DravoTec.WinForms.Gauge.Designer.Proxies
{
	[ServiceInterface ("ILayoutService")]
	internal class LayoutServiceProxy : TargetProxy, DravoTec.WinForms.Gauge.Designer.Services.ILayoutService
	{
		public LayoutServiceProxy (object target, Type targetType)
			: base (target, targetType)
		{
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.ILayoutService.HasAnchoredPoint (object element)
		{
			MethodInfo method = TargetType ().GetMethod ("HasAnchoredPoint");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[1] { element };
			object result = method.Invoke (Target (), args);
			return (bool)result;
		}
	}
}
