/*
 * Edits a TimeSpan in the property grid as a count of seconds with an "s" suffix, such as "2.5s",
 * and writes designer code that rebuilds it from its day, hour, minute, second and millisecond
 * parts. Text is parsed first in the suffixed form, then as a bare number, and only then by the
 * base TimeSpanConverter, so "00:00:02" is still accepted.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;


namespace DravoTec.WinForms.Gauge.Designer
{
	internal class SecondsTimeSpanConverter : TimeSpanConverter
	{
		#region public methods

        /// <summary>
        /// Truncates to whole milliseconds: 1.2345 seconds gives 1234 ms, and any sub-millisecond
        /// part is lost.
        /// </summary>
        private static TimeSpan FromSeconds(double seconds) 
		{
            int iMS = (int)(seconds * 1000);
            return new TimeSpan(0, 0,0,0,iMS);
		}

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string)) 
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            Match match = null;
            if (value is string)
            {
                //parse (s)econds
                Regex durationMatch = new Regex(@"\s*([^s]*)s\s*", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // The pattern is unanchored and case-insensitive, so for " 2.5S " group 1 holds
                // "2.5", the text before the first s or S.
                match = durationMatch.Match((string)value);
                if (match.Success) 
                {
                    double iDuration;
	                try 
	                {
		                // Parsed with the invariant culture, so the decimal separator is the
		                // period that ConvertTo writes.
		                iDuration = Double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
                        return FromSeconds(iDuration);
	                }
	                catch 
	                {
		                // failure will be handled by calling ConvertFrom
	                }
                }
                else
                {
                    try
                    {
                        // A bare number such as "3" is read with the current thread culture,
                        // unlike the suffixed form, and becomes 3000 ms.
                        double iDuration = Double.Parse((string)value);
                        return FromSeconds(iDuration);
                    }
                    catch
                    {
                        // failure will be handled by calling ConvertFrom
                    }
                }
            }
			
			return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor) || destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            TimeSpan span = (TimeSpan) value;

            if (destinationType == typeof(string))
            {
                // Writes whole seconds, plus a three-digit millisecond part only when that part is
                // non-zero. For example, 90.5 s gives "90.500s" and 2 s gives "2s", and
                // ConvertFrom reads both back.
                return string.Format(
                    "{0}{1}s",
                    Math.Floor(span.TotalSeconds),
                    span.Milliseconds == 0 ? "" : "."+span.Milliseconds.ToString("000")
                    );
            }
            else if (destinationType == typeof(InstanceDescriptor))
            {
                Type ty = span.GetType();
                ConstructorInfo constr = ty.GetConstructor(new Type[] 
						{ 
						  typeof(int), 
						  typeof(int), 
						  typeof(int), 
						  typeof(int), 
						  typeof(int) 
						});

                // Days through milliseconds match the five-int TimeSpan constructor, so generated
                // code restores the span to millisecond precision; ticks below a millisecond are
                // dropped.
                object[] args = new object[] 
					{ 
						span.Days, 
						span.Hours, 
						span.Minutes, 
						span.Seconds, 
						span.Milliseconds 
					};

                return new InstanceDescriptor(constr, args);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }


        #endregion//public methods
	}//class
}
