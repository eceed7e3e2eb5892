using System.Collections;
using System.IO;
using System.Text;

namespace DravoTec.WinForms.Gauge.Customization.Loading
{
	/// <summary>
	/// Chains several resource loaders. Each request is served by the first loader in the chain
	/// that holds the requested resource.
	/// </summary>
	internal class ChainedLocalizator : IResourceLocator
	{
		public static readonly ChainedLocalizator Primary = new ChainedLocalizator () { };
		public static readonly ChainedLocalizator Secondary = new ChainedLocalizator () { };

		public static readonly ChainedLocalizator Fallback = new ChainedLocalizator () { };

		private readonly ArrayList loaders;

		static ChainedLocalizator ()
		{
			Primary.AddLoader (EmbeddedResourceLocator.Primary);
			Secondary.AddLoader (EmbeddedResourceLocator.Secondary);
			Fallback.AddLoader (EmbeddedResourceLocator.Fallback);
			// The file-system flag is read once, when the class is first used; changing the
			// setting later does not reorder the chains.
			bool first = GaugeSettings.GetInstance ().GetSearchResourceInFileSystemFirst ();
			// With first set, each file-system loader goes to index 0 and is asked before the
			// loader added above; otherwise it is asked after it.
			Primary.AddLoader (FileSystemResourceLocator.Primary, first);
			Secondary.AddLoader (FileSystemResourceLocator.Secondary, first);
			Fallback.AddLoader (FileSystemResourceLocator.Fallback, first);
		}

		private ChainedLocalizator ()
		{
			this.loaders = new ArrayList ();
		}

		private void AddLoader (IResourceLocator loader)
		{
			this.AddLoader (loader, false);
		}

		private void AddLoader (IResourceLocator loader, bool first)
		{
			if (first)
			{
				this.loaders.Insert (0, loader);
			}
			else
			{
				this.loaders.Add (loader);
			}
		}

		/// <summary>
		/// Opens a stream on the specified resource.
		/// </summary>
		/// <param name="url">The name of the resource.</param>
		/// <param name="encoding">The encoding to be used by the stream reader.</param>
		/// <returns>The stream of the first loader that holds the resource, or null.</returns>
		public Stream Open (string url, Encoding encoding)
		{
			// Order matters: only the first loader that has the url opens it, even if later
			// loaders have it too.
			foreach (IResourceLocator loader in this.loaders)
			{
				// Availability is checked before opening, so a loader that lacks the resource is
				// skipped rather than asked to open it.
				if (loader.Contains (url))
				{
					Stream stream = loader.Open (url, encoding);
					return stream;
				}
			}
			// Null when no loader holds the url, or when the chain is empty.
			return null;
		}

		/// <summary>
		/// Determines whether the specified URL is available.
		/// </summary>
		/// <param name="url">The URL.</param>
		/// <returns>
		/// 	<c>true</c> if the specified URL is available; otherwise, <c>false</c>.
		/// </returns>
		public bool Contains (string url)
		{
			// loop until the end of the available loaders
			foreach (IResourceLocator loader in this.loaders)
			{
				if (loader.Contains (url))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the name for this class.
		/// </summary>
		/// <value>The name.</value>
		public string Description
		{
			get
			{
				// append the name of each child loader
				StringBuilder stringBuilder = new StringBuilder ((this.loaders.Count + 1) * 20);
				stringBuilder.Append ("Chained Localizator (");
				foreach (IResourceLocator loader in this.loaders)
				{
					stringBuilder.Append (loader.Description);
					stringBuilder.Append (", ");
				}
				// Removes the trailing separator; with no loaders this would drop characters from
				// the prefix instead, but every shared instance gets two loaders.
				stringBuilder.Length -= ", ".Length;
				stringBuilder.Append (")");
				return stringBuilder.ToString ();
			}
		}
	}
}
