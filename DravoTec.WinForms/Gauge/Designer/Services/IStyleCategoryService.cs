namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services for grouping styles into categories.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	public interface IStyleCategoryService
	{
		/// <summary>
		/// Gets all the categories.
		/// </summary>
		/// <value>All the categories.</value>
		string[] Categories
		{
			// Names that can be passed to GetStylesInCategory; GetStyleCategory returns one of
			// these for a style.
			get;
		}

		/// <summary>
		/// Gets the style category.
		/// </summary>
		/// <param name="style">The style.</param>
		string GetStyleCategory(object style);

		/// <summary>
		/// Gets the styles in specified category.
		/// </summary>
		/// <param name="category">The category.</param>
		object[] GetStylesInCategory(string category);

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		string Description
		{
			// Text describing this categorization of styles.
			get;
		}
	}
}
