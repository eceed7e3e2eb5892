using System;
using System.Collections.Generic;

namespace DravoTec.WinForms.Internal.Galleries
{
	public static partial class GalleryItems
	{
		private static readonly object buildLock = new object();

		private static void EnsureBuilt()
		{
			lock (buildLock)
			{
				if (GroupedGalleryItems == null || GalleryItemsByName == null)
					BuildGalleryDictionary();
			}
		}

		/// <summary>The gallery items of a category ("BARS", "LINES" ...), an empty array for an unknown one.</summary>
		public static GalleryItem[] GetCategory(string category)
		{
			EnsureBuilt();
			GalleryItem[] items;
			if (category != null && GroupedGalleryItems.TryGetValue(category, out items))
				return items;
			return new GalleryItem[0];
		}

		/// <summary>The gallery item with the given key, or null.</summary>
		public static GalleryItem GetItem(string key)
		{
			EnsureBuilt();
			GalleryItem item;
			if (key != null && GalleryItemsByName.TryGetValue(key, out item))
				return item;
			return null;
		}
	}
}
