using System;

namespace DravoTec.WinForms.Statistical
{
	public partial class Galleries
	{
		/// <summary>Adds the statistical galleries to the chart of <paramref name="statistics"/> and attaches them.</summary>
		internal void InstallGalleries(Statistics statistics)
		{
			if (statistics.Chart != null)
				AddExtensions(statistics.Chart.Extensions);
			Attach(statistics);
			ApplyCurrentGallery();
		}

		/// <summary>Takes over the gallery objects already in <paramref name="extensions"/> (after loading).</summary>
		internal void InstallGalleries(ExtensionCollection extensions, Statistics statistics)
		{
			Attach(extensions, statistics);
			ApplyCurrentGallery();
		}

		internal void InstallGalleries(ExtensionCollection extensions)
		{
			AddExtensions(extensions);
		}

		internal void UninstallGalleries(ExtensionCollection extensions)
		{
			RemoveExtensions(extensions);
		}

		internal void UpdateGalleries()
		{
			ApplyCurrentGallery();
		}
	}
}
