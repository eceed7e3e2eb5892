/*
 * Answers icon and image lookups by asking each added source in the order added and returning the
 * first non-null result. The counting, naming, containment, reset, formatting and selection calls
 * go only to the first source added. Dispose is passed on to every source.
 */
using System;
using System.Collections;
using System.Drawing;

namespace DravoTec.WinForms.Adornments
{
	/// <summary>Searches several resource sources in turn.</summary>
	internal sealed class CompositeResources : ITemplateParser, IDisposable
	{
		/// <summary>
		/// Holds the ITemplateParser sources in lookup order; any member that uses sources[0]
		/// throws ArgumentOutOfRangeException while the list is empty.
		/// </summary>
		private ArrayList sources;

		public CompositeResources()
		{
			sources = new ArrayList();
		}

		internal void Add(ITemplateParser source)
		{
			sources.Add(source);
		}

		public Icon GetIcon(string name)
		{
			// Null from every source, or an empty list, yields null.
			foreach (ITemplateParser source in sources)
			{
				Icon icon = source.GetIcon(name);
				if (icon != null)
					return icon;
			}
			return null;
		}

		public Image GetImage(string name)
		{
			foreach (ITemplateParser source in sources)
			{
				Image image = source.GetImage(name);
				if (image != null)
					return image;
			}
			return null;
		}

		public int ReadInt16()
		{
			return ((ITemplateParser)sources[0]).Count();
		}

		int ITemplateParser.Count()
		{
			return this.ReadInt16();
		}

		public string Name()
		{
			return ((ITemplateParser)sources[0]).Name();
		}

		public bool Contains(string name)
		{
			return ((ITemplateParser)sources[0]).Contains(name);
		}

		public void Reset()
		{
			((ITemplateParser)sources[0]).Reset();
		}

		public string Format(string path, string fileName, string extension, ParseOptions options)
		{
			return ((ITemplateParser)sources[0]).Format(path, fileName, extension, options);
		}

		public ITemplateParser Select(string path)
		{
			return ((ITemplateParser)sources[0]).Select(path);
		}

		public void Dispose()
		{
			foreach (ITemplateParser source in sources)
				source.Dispose();
		}
	}
}
