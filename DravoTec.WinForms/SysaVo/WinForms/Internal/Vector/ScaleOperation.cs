namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// Multiplies a value by the factor given as parameter
	/// </summary>
	internal class ScaleOperation : XamlObject, IConverter
	{
        object IConverter.Convert(object value, object parameter)
		{
			// The unboxing cast requires value to be a boxed float; a double or an int throws.
			float floatValue = (float)value;
			// Factor is parsed from the parameter's text on each call.
			float factor = VectorUtils.ParseFloat(parameter.ToString());
			return floatValue * factor;
		}
	};
}
