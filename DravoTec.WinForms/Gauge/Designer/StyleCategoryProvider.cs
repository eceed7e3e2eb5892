/*
 * Answers designer queries about one style type by reflecting over the style properties that
 * StyleUtils reports, and over the Label, Categories, Index and Flag attributes on the type and on
 * those properties. The description and the category list come from attributes on the type.
 * Visibility and category membership come from attributes on the property whose name matches the
 * style. GetStylesInCategory reads each static style property and keeps those whose category, as
 * found by GetStyleCategory, matches, or keeps all of them when the category is null.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Reflection;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Designer
{
	internal class StyleCategoryProvider : IStyleCategoryService
	{
		public StyleCategoryProvider(Type styleType)
		{
			this.styleType = styleType;
		}

		string IStyleCategoryService.Description
		{
			get
			{
				// Inherited attributes are included here, unlike in the Categories lookup, so a
				// label on a base type counts.
				object[] customAttributes = this.styleType.GetCustomAttributes(typeof(LabelAttribute), true);
				if (customAttributes.Length != 0)
				{
					return ((LabelAttribute)customAttributes[0]).GetLabel();
				}
				return string.Empty;
			}
		}

		public bool HasStyle(string styleName)
		{
			IStyle[] builtInStyles = StyleUtils.GetBuiltInStyles(this.styleType);
			for (int i = 0; i < builtInStyles.Length; i++)
			{
				if (builtInStyles[i].Name == styleName)
				{
					return true;
				}
			}
			return false;
		}

		public bool IsStyleVisible(string styleName)
		{
			// A name with no matching property, or one whose property has no FlagAttribute, is
			// reported as hidden.
			bool result = false;
			PropertyInfo[] array = StyleUtils.GetStyleProperties(this.styleType);
			for (int i = 0; i < array.Length; i++)
			{
				PropertyInfo propertyInfo = array[i];
				if (propertyInfo.Name == styleName)
				{
					object[] customAttributes = propertyInfo.GetCustomAttributes(typeof(FlagAttribute), false);
					if (customAttributes.Length != 0)
					{
						FlagAttribute flagAttribute = (FlagAttribute)customAttributes[0];
						result = flagAttribute.GetFlag();
						break;
					}
				}
			}
			return result;
		}

		string[] IStyleCategoryService.Categories
		{
			get
			{
				object[] customAttributes = this.styleType.GetCustomAttributes(typeof(CategoriesAttribute), false);
				if (customAttributes.Length == 0)
				{
					return new string[0];
				}
				CategoriesAttribute categoriesAttribute = (CategoriesAttribute)customAttributes[0];
				return categoriesAttribute.GetCategories();
			}
		}

		public object[] GetStylesInCategory(string category)
		{
			ArrayList arrayList = new ArrayList();
			PropertyInfo[] array = StyleUtils.GetStyleProperties(this.styleType);
			for (int i = 0; i < array.Length; i++)
			{
				PropertyInfo propertyInfo = array[i];
				// Style properties are static, so the getter is called with a null target and no
				// index arguments.
				IStyle style = (IStyle)propertyInfo.GetValue(null, new object[0]);
				if (category == null || this.GetStyleCategory(style) == category)
				{
					arrayList.Add(style);
				}
			}
			return arrayList.ToArray();
		}

		public string GetStyleCategory(object style)
		{
			if (!(style is IStyle))
			{
				throw new ArgumentException("The parameter is not a style.", "style");
			}
			string[] categories = ((IStyleCategoryService)this).Categories;
			string result = null;
			// When no categories are declared, every style is uncategorized and gets null.
			if (categories.Length == 0)
			{
				return result;
			}
			// Because indexAttribute is kept across iterations, a matching property without its
			// own IndexAttribute takes the index of the nearest earlier property that had one.
			IndexAttribute indexAttribute = null;
			PropertyInfo[] styleProperties = StyleUtils.GetStyleProperties(this.styleType);
			for (int i = 0; i < styleProperties.Length; i++)
			{
				PropertyInfo propertyInfo = styleProperties[i];
				object[] customAttributes = propertyInfo.GetCustomAttributes(typeof(IndexAttribute), false);
				if (customAttributes.Length != 0)
				{
					indexAttribute = (IndexAttribute)customAttributes[0];
				}
				if (((IStyle)style).Name == propertyInfo.Name)
				{
					if (indexAttribute == null)
					{
						break;
					}
					// An index past the end leaves the result null; for example, index 3 with two
					// categories gives null.
					if (indexAttribute.GetIndex() < categories.Length)
					{
						result = categories[indexAttribute.GetIndex()];
					}
					break;
				}
			}
			return result;
		}

		private readonly Type styleType;
	}
}
