using System;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents a style.
	/// </summary>
	[EldevexDocumentation(true)]
	public interface IStyle : IComparable {
		/// <summary>
		/// Gets the name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets a value indicating whether the style is built in.
		/// </summary>
		bool BuiltIn { get; }

		/// <summary>
		/// Gets the native style value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		Enum NativeStyleValue { get; }
	}
}
