/*
 * Declares gauge operations for the designer: PNG and template export, template import, element
 * queries, macro evaluation, inner gauge creation and data binding. It also declares read-only
 * state such as colors, size, culture and host flags. BaseGaugeCoreServiceProxy implements it by
 * reflection, looking up each method name here on the target's type, so renaming a method without
 * renaming the target's makes the proxy throw its "Binding" exception.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.IO;
namespace DravoTec.WinForms.Gauge.Designer.Services
{
	public interface IBaseGaugeCoreService
	{
		void ExportToPng (Stream stream, Size size);
		bool HasPosition (object element);
		bool HasCustomPosition (object element);
		bool IsChildOfInnerGauge (object element);
		bool IsTypeBaseGauge (Type type);
		bool IsBaseColorable (object element);
		bool IsBorder (object element);
		void ExportTemplate (object gauge, Stream stream);
		void ImportTemplate (object gauge, Stream stream);
		string EvaluateMacros (string text, object element);
		object CreateInnerGauge (Type type);
		void CopySpacer (string name);
		void AddDataBinding (object element, string propertyName, object dataSource, string dataMember);
		/// <summary>
		/// Both values are returned through out parameters; the proxy fills them from the target's
		/// by-reference arguments after the call.
		/// </summary>
		void GetDataBinding (object element, string propertyName, out object dataSource, out string dataMember);
		string GetDataBindingExpression (object element, string propertyName);
		void AddBindingExpression (object element, string propertyName, string expression);
		Color BackColor { get; }
		Color InsideBorderColor { get; }
		Color AlternateInsideBorderColor { get; }
		bool IsBorderVisible { get; }
		PointF DefaultAnnotationLocation { get; }
		Size Size { get; }
		bool AcceptNeedle { get; }
		string BaseGaugeRootNamespace { get; }
		IComponent Component { get; }
		IComponent RootComponent { get; }
		CultureInfo Culture { get; }
		bool IsWinForms { get; }
		bool IsWebForms { get; }
		bool IsDesignTime { get; }
		bool IsReportingServices { get; }
	}
}
