/*
 * Attribute for structs and enums that splits a comma-separated category string, trims each piece
 * and stores the pieces as an array, rejecting null, blank or empty pieces.
 */
using System;
using System.Collections;

namespace DravoTec.WinForms.Gauge {
	[AttributeUsage(AttributeTargets.Struct | AttributeTargets.Enum)]
	internal class CategoriesAttribute : Attribute {
		private string[] categories;

		public CategoriesAttribute(string categories) {
			if (categories == null) {
				throw new ArgumentNullException("categories");
			}
			if (categories.Trim() == string.Empty) {
				throw new ArgumentException("Empty string.", "categories");
			}
			ArrayList list = new ArrayList();
			string[] parts = categories.Split(new char[] { ',' });
			for (int i = 0; i < parts.Length; i++) {
				string part = parts[i];
				// For example, "A, B" yields {"A","B"}, while "A,,B" or a trailing comma throws
				// here.
				if (part.Trim() == string.Empty) {
					throw new ArgumentException("One of the included categories is empty.");
				}
				list.Add((object)part.Trim());
			}
			this.categories = (string[])list.ToArray(typeof(string));
		}

		public string[] GetCategories() {
			return categories;
		}
	}
}
