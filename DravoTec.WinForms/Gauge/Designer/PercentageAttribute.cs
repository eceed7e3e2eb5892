using System;
using DravoTec.WinForms.Gauge.Designer.Services;

#region NameSpace
namespace DravoTec.WinForms.Gauge.Designer
{
    /// <summary>
    /// Specifies percentage values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class PercentageAttribute : Attribute, IPercentageAttribute
    {
        #region Members
        /// <summary>
        /// Max value.
        /// </summary>
        private readonly float m_max;
        /// <summary>
        /// Min value.
        /// </summary>
        private readonly float m_min;
        /// <summary>
        /// Precision to be used.
        /// </summary>
        private readonly int m_precision;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates new instance.
        /// </summary>
        /// <param name="min">Minimum value.</param>
        /// <param name="max">Maximum value.</param>
        /// <param name="precision">Precision to be used.</param>
        public PercentageAttribute(float min, float max, int precision)
        {
            // Requires min strictly less than max; the message text states the opposite relation.
            if (min >= max)
            {
                throw new ArgumentException("The min value should be greater than the max.");
            }

            if (precision < 0)
            {
                throw new ArgumentException("The precision should be greater than or equal to zero.");
            }

            int minDecCount = GetDecimalCount(min);
            int maxDecCount = GetDecimalCount(max);

            // Each bound must be representable at the given precision. For example, min 0.25 has
            // two decimals, so a precision of 1 is rejected.
            if (minDecCount > precision || maxDecCount > precision)
            {
                throw new ArgumentException("The precision is too low for the min or max arguments.");  
            }

            m_max = max;
            m_min = min;
            m_precision = precision;
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        /// <param name="min">Minimum value.</param>
        /// <param name="max">Maximum value.</param>
        public PercentageAttribute(float min, float max)
            : this(min, max, Math.Abs(Math.Min(ShareUtils.GetDecimalsCount(min), ShareUtils.GetDecimalsCount(max))))
        {
        }
    
        /// <summary>
        /// Returns the decimal count of the given value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static int GetDecimalCount(float value)
        {
            // Clamps non-negative counts to 0 and flips negative ones. The decimals count is read
            // as a negative number for fractional values, so for example -2 gives 2.
            return Math.Abs(Math.Min(0, ShareUtils.GetDecimalsCount(value)));
        }
        #endregion    
    
        #region Properties
        /// <summary>
        /// Minimum value.
        /// </summary>
        public float Min
        {
            get 
            {
                return m_min; 
            }
        }

        /// <summary>
        /// Maximum value.
        /// </summary>
        public float Max
        {
            get
            {
                return m_max; 
            }
        }

        /// <summary>
        /// Precision.
        /// </summary>
        public int Precision
        {
            get
            {
                return m_precision; 
            }
        }
        #endregion
    }
}
#endregion
