/*
 * Implements IBaseGaugeCoreService by forwarding every property and method to a target object
 * reached at runtime through Target() and TargetType(), both inherited from TargetProxy. Each
 * property getter fetches a member by name with FindProperty, reads it with GetValue on Target()
 * and casts the boxed result to the interface's declared type. Each method looks up a public
 * method of the same name on TargetType(), packs its arguments into an object array in declared
 * order and calls Invoke. When that name is not found, it throws an Exception with the message
 * "Binding". Nothing is cached between calls, and out parameters are recovered from the argument
 * array after Invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.IO;
using System.Reflection;
namespace DravoTec.WinForms.Gauge.Designer.Proxies
{
	/// <summary>
	/// The attribute carries the interface name as a string, and the proxy adds no state of its
	/// own.
	/// </summary>
	[ServiceInterface ("IBaseGaugeCoreService")]
	internal class BaseGaugeCoreServiceProxy : TargetProxy, DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService
	{
		/// <summary>
		/// Both arguments go straight to the TargetProxy constructor, with no checks made here.
		/// </summary>
		public BaseGaugeCoreServiceProxy (object target, Type targetType)
			: base (target, targetType)
		{
		}

		/// <summary>
		/// Members are explicit interface implementations, so they are reachable only through an
		/// IBaseGaugeCoreService reference. Each getter reads a same-named property on Target() and
		/// unboxes it. A value of another type throws InvalidCastException, and a null throws
		/// NullReferenceException for value types such as Color.
		/// </summary>
		Color DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.BackColor {
			get {
				// An empty index array is passed because the property takes no indexer arguments.
				return (Color)FindProperty ("BackColor").GetValue (Target (), new object[0]);
			}
		}

		Color DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.InsideBorderColor {
			get {
				return (Color)FindProperty ("InsideBorderColor").GetValue (Target (), new object[0]);
			}
		}

		Color DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.AlternateInsideBorderColor {
			get {
				return (Color)FindProperty ("AlternateInsideBorderColor").GetValue (Target (), new object[0]);
			}
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.IsBorderVisible {
			get {
				return (bool)FindProperty ("IsBorderVisible").GetValue (Target (), new object[0]);
			}
		}

		PointF DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.DefaultAnnotationLocation {
			get {
				return (PointF)FindProperty ("DefaultAnnotationLocation").GetValue (Target (), new object[0]);
			}
		}

		Size DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.Size {
			get {
				return (Size)FindProperty ("Size").GetValue (Target (), new object[0]);
			}
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.AcceptNeedle {
			get {
				return (bool)FindProperty ("AcceptNeedle").GetValue (Target (), new object[0]);
			}
		}

		/// <summary>
		/// A reference-type cast lets a null from the target pass through as null, unlike the
		/// Color, bool and Size casts above.
		/// </summary>
		string DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.BaseGaugeRootNamespace {
			get {
				return (string)FindProperty ("BaseGaugeRootNamespace").GetValue (Target (), new object[0]);
			}
		}

		/// <summary>
		/// The target's value must implement IComponent, or the cast throws InvalidCastException;
		/// null is returned unchanged.
		/// </summary>
		IComponent DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.Component {
			get {
				return (IComponent)FindProperty ("Component").GetValue (Target (), new object[0]);
			}
		}

		IComponent DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.RootComponent {
			get {
				return (IComponent)FindProperty ("RootComponent").GetValue (Target (), new object[0]);
			}
		}

		CultureInfo DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.Culture {
			get {
				return (CultureInfo)FindProperty ("Culture").GetValue (Target (), new object[0]);
			}
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.IsWinForms {
			get {
				return (bool)FindProperty ("IsWinForms").GetValue (Target (), new object[0]);
			}
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.IsWebForms {
			get {
				return (bool)FindProperty ("IsWebForms").GetValue (Target (), new object[0]);
			}
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.IsDesignTime {
			get {
				return (bool)FindProperty ("IsDesignTime").GetValue (Target (), new object[0]);
			}
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.IsReportingServices {
			get {
				return (bool)FindProperty ("IsReportingServices").GetValue (Target (), new object[0]);
			}
		}

		/// <summary>
		/// Every method below repeats this lookup on each call. Type.GetMethod(string) finds only
		/// public methods and returns null when none has the name, which the "Binding" exception
		/// handles. It throws AmbiguousMatchException if the target type overloads the name.
		/// </summary>
		void DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.ExportToPng (Stream stream, Size size)
		{
			MethodInfo method = TargetType ().GetMethod ("ExportToPng");
			if (method == null)
				throw new Exception ("Binding");
			// Arguments follow the interface order. If the target method's parameter count
			// differs, Invoke throws TargetParameterCountException; if a value cannot be converted
			// to the parameter's type, it throws ArgumentException.
			object[] args = new object[2] { stream, size };
			// An exception raised inside the target reaches the caller wrapped in
			// TargetInvocationException.
			method.Invoke (Target (), args);
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.HasPosition (object element)
		{
			MethodInfo method = TargetType ().GetMethod ("HasPosition");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[1] { element };
			object result = method.Invoke (Target (), args);
			// Invoke returns null for a void target method, so this unboxing would then throw
			// NullReferenceException.
			return (bool)result;
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.HasCustomPosition (object element)
		{
			MethodInfo method = TargetType ().GetMethod ("HasCustomPosition");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[1] { element };
			object result = method.Invoke (Target (), args);
			return (bool)result;
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.IsChildOfInnerGauge (object element)
		{
			MethodInfo method = TargetType ().GetMethod ("IsChildOfInnerGauge");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[1] { element };
			object result = method.Invoke (Target (), args);
			return (bool)result;
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.IsTypeBaseGauge (Type type)
		{
			MethodInfo method = TargetType ().GetMethod ("IsTypeBaseGauge");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[1] { type };
			object result = method.Invoke (Target (), args);
			return (bool)result;
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.IsBaseColorable (object element)
		{
			MethodInfo method = TargetType ().GetMethod ("IsBaseColorable");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[1] { element };
			object result = method.Invoke (Target (), args);
			return (bool)result;
		}

		bool DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.IsBorder (object element)
		{
			MethodInfo method = TargetType ().GetMethod ("IsBorder");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[1] { element };
			object result = method.Invoke (Target (), args);
			return (bool)result;
		}

		void DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.ExportTemplate (object gauge, Stream stream)
		{
			MethodInfo method = TargetType ().GetMethod ("ExportTemplate");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[2] {
				gauge,
				stream
			};
			method.Invoke (Target (), args);
		}

		void DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.ImportTemplate (object gauge, Stream stream)
		{
			MethodInfo method = TargetType ().GetMethod ("ImportTemplate");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[2] {
				gauge,
				stream
			};
			method.Invoke (Target (), args);
		}

		string DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.EvaluateMacros (string text, object element)
		{
			MethodInfo method = TargetType ().GetMethod ("EvaluateMacros");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[2] {
				text,
				element
			};
			object result = method.Invoke (Target (), args);
			// A null string from the target is returned as null.
			return (string)result;
		}

		object DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.CreateInnerGauge (Type type)
		{
			MethodInfo method = TargetType ().GetMethod ("CreateInnerGauge");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[1] { type };
			object result = method.Invoke (Target (), args);
			// The result is returned uncast, so the caller receives whatever the target creates,
			// or null for a void target method.
			return result;
		}

		void DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.CopySpacer (string name)
		{
			MethodInfo method = TargetType ().GetMethod ("CopySpacer");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[1] { name };
			method.Invoke (Target (), args);
		}

		void DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.AddDataBinding (object element, string propertyName, object dataSource, string dataMember)
		{
			MethodInfo method = TargetType ().GetMethod ("AddDataBinding");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[4] {
				element,
				propertyName,
				dataSource,
				dataMember
			};
			method.Invoke (Target (), args);
		}

		/// <summary>
		/// Results come back through the args array. Invoke writes the final values of by-reference
		/// parameters into their slots, so slots 2 and 3 are read after the call instead of the
		/// locals.
		/// </summary>
		void DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.GetDataBinding (object element, string propertyName, out object dataSource, out string dataMember)
		{
			MethodInfo method = TargetType ().GetMethod ("GetDataBinding");
			if (method == null)
				throw new Exception ("Binding");
			// The out parameters must be assigned before they can be placed in the array. These
			// seeds are also what the caller gets if the target leaves the slots untouched, for
			// example when its third and fourth parameters are not by-reference; dataSource would
			// then be a boxed -1.
			dataSource = (object)(-1);
			dataMember = string.Empty;
			object[] args = new object[4] {
				element,
				propertyName,
				dataSource,
				dataMember
			};
			method.Invoke (Target (), args);
			dataSource = args[2];
			// If the target writes a non-string into slot 3, this cast throws
			// InvalidCastException; null passes through.
			dataMember = (string)args[3];
		}

		string DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.GetDataBindingExpression (object element, string propertyName)
		{
			MethodInfo method = TargetType ().GetMethod ("GetDataBindingExpression");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[2] { element, propertyName };
			object result = method.Invoke (Target (), args);
			return (string)result;
		}

		void DravoTec.WinForms.Gauge.Designer.Services.IBaseGaugeCoreService.AddBindingExpression (object element, string propertyName, string expression)
		{
			MethodInfo method = TargetType ().GetMethod ("AddBindingExpression");
			if (method == null)
				throw new Exception ("Binding");
			object[] args = new object[3] {
				element,
				propertyName,
				expression
			};
			method.Invoke (Target (), args);
		}
	}
}
