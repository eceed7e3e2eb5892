using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Expands the macros of a text (a tool tip, a title, a marker text) for an element: %v is
	/// the element's value as its format writes it. A text of an element without a value is
	/// left as it is.
	/// </summary>
	internal sealed class MacroEvaluator
	{
		private const string ValueMacro = "%v";

		private readonly string text;

		private readonly IHitTestTarget context;

		public MacroEvaluator(string text, IHitTestTarget context)
		{
			this.text = text;
			this.context = context;
		}

		public MacroEvaluator(Title title)
			: this(title.Text, title)
		{
		}

		public string Evaluate()
		{
			if (string.IsNullOrEmpty(this.text) || this.text.IndexOf(ValueMacro) < 0)
				return this.text ?? string.Empty;
			string value = this.FormatValue();
			return value == null ? this.text : this.text.Replace(ValueMacro, value);
		}

		/// <summary>
		/// The value of the element as its format writes it; null for an element without a value.
		/// </summary>
		private string FormatValue()
		{
			Indicator indicator = this.context as Indicator;
			if (indicator != null)
				return indicator.FormatValue(indicator.DisplayedValue);
			BaseValueHitZoneTarget zone = this.context as BaseValueHitZoneTarget;
			if (zone != null)
			{
				IHasFormat formatted = zone.Element as IHasFormat;
				return formatted != null ? formatted.Format.FormatValue(zone.Value) : zone.Value.ToString();
			}
			return null;
		}
	}
}
