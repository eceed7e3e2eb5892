using System;
using System.Globalization;

namespace DravoTec.WinForms.Gauge
{
  internal sealed class DigitScanner
  {
    /// <summary>
    /// Number of fractional digits requested when formatting; a value smaller than 10^-50 prints
    /// only zeros.
    /// </summary>
    public const int DefaultPrecision = 50;

    /// <summary>
    /// Marks both counts as not yet computed, so the first query runs Format.
    /// </summary>
    private const int NotFormatted = -1;

    private readonly object _numberToFormat;
    private readonly ScanMode _scanMode;

    public DigitScanner(object numberToFormat) : this(numberToFormat, ScanMode.Default) { }

    private int rightDigitCount = NotFormatted;
    private int leftDigitCount = NotFormatted;

    public DigitScanner(object numberToFormat, ScanMode scanMode)
    {
      _numberToFormat = numberToFormat;
      _scanMode = scanMode;
    }

    private bool IsNotFormatted
    {
      get { return leftDigitCount < 0 || rightDigitCount < 0; }
    }

    public int DecimalPointPosition()
    {
      if (IsNotFormatted)
        Format();
      // Gives the digit count before the point for magnitudes of 1 or more, and otherwise minus
      // the scanned fraction digits: 12.5 gives 2, 0.05 gives -2, and zero gives 0.
      return leftDigitCount > 0 ? leftDigitCount : -rightDigitCount;
    }

    public int NegatedFractionCount()
    {
      if (IsNotFormatted)
        Format();
      return -rightDigitCount;
    }

    //
    // parse logic
    //

    private void Format()
    {
      // Doubled braces escape literal braces, producing "{0:f50}".
      var numberFormat = String.Format(CultureInfo.InvariantCulture, "{{0:f{0}}}", DefaultPrecision);

      var rawNumberString = String.Format(CultureInfo.InvariantCulture, numberFormat, _numberToFormat);

      // Trimming both ends turns 0.05 into ".05" and 100 into "100.", because the point stops zero
      // trimming.
      var numberString = rawNumberString.Trim('0', '-');

      leftDigitCount = 0;
      rightDigitCount = 0;
      bool afterSeparator = false;

      for (int listIndex = 0; listIndex < numberString.Length; listIndex++)
      {
        var c = numberString[listIndex];

        switch (c)
        {
          case '-':
            break;

          case '.':
            afterSeparator = true;
            break;

          default:
            if (!afterSeparator)
            {
              leftDigitCount++;
              break;
            }

            rightDigitCount++;
            // When the scan mode is the enum's zero value, counting stops at the first nonzero
            // fraction digit, so 0.0512 yields 2. Other modes count up to the last nonzero digit.
            if (c != '0' && _scanMode == default(ScanMode))
              return;
            break;
        }
      }
    }
  }
}
