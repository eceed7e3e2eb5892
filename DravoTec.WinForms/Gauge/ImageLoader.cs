using System.Runtime.CompilerServices;
using DravoTec.WinForms.Gauge.Customization.Loading;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Sets up the chains of resource locators the images and styles are loaded through, once
	/// the gauge settings exist (the chains read the file-system-first setting when built).
	/// </summary>
	internal static class ImageLoader
	{
		public static void Initialize()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ChainedLocalizator).TypeHandle);
		}
	}
}
