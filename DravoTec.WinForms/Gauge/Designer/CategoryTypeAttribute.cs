using System;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.Designer
{
    #region CategoryTypeAttribute

    /// <summary>
    /// Provides additional data for category attribute, allows to use the EldevexCategoryType instead of simple string
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    internal class CategoryTypeAttribute : CategoryAttribute
    {
        /// <summary>
        /// Creates a new instance of the CategoryTypeAttribute class.
        /// </summary>
        /// <param name="category">The category type</param>
        public CategoryTypeAttribute(EldevexCategoryType category)
            : base(category.ToString())
        {
        }
    }

    #endregion
}
