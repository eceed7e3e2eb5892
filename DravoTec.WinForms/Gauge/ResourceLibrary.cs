using System;
using System.Collections;
using System.IO;
using System.Text;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Customization.Loading;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.VectorialEngine;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The style library: the images, palettes and digital mappings of the gauge styles, read from
	/// the resource chains (Primary, then Secondary, then Fallback) and kept once read. A style's
	/// images are named after the style; an image the library does not hold is blank.
	/// </summary>
	internal sealed class ResourceLibrary
	{
		private static readonly ResourceLibrary current = new ResourceLibrary();

		private readonly Hashtable images = new Hashtable();

		private readonly Hashtable metaData = new Hashtable();

		private readonly object syncRoot = new object();

		private ResourceLibrary()
		{
		}

		public static ResourceLibrary Current
		{
			get { return current; }
		}

		#region Resources

		/// <summary>
		/// A resource of the library: its name, what it holds and the chain it is found in.
		/// </summary>
		private sealed class ResourceSource : IResourceSource
		{
			private readonly string[] urls;

			private readonly MappingKind[] kinds;

			private readonly ResourceCategory category;

			public ResourceSource(ResourceCategory category, string[] urls, MappingKind[] kinds)
			{
				this.category = category;
				this.urls = urls;
				this.kinds = kinds;
			}

			public ResourceCategory GetCategory()
			{
				return this.category;
			}

			public Stream GetStream(out MappingKind kind, bool isText)
			{
				for (int i = 0; i < this.urls.Length; i++)
				{
					IResourceLocator locator = FindLocator(this.urls[i]);
					if (locator != null)
					{
						kind = this.kinds[i];
						return locator.Open(this.urls[i], this.StreamEncoding);
					}
				}
				kind = this.kinds[0];
				if (isText)
					throw new FileNotFoundException("The style library holds no resource " + this.urls[0] + ".");
				return null;
			}

			public Encoding StreamEncoding
			{
				get { return Encoding.UTF8; }
			}
		}

		private static IResourceLocator FindLocator(string url)
		{
			foreach (IResourceLocator locator in new IResourceLocator[] { ChainedLocalizator.Primary, ChainedLocalizator.Secondary, ChainedLocalizator.Fallback })
			{
				if (locator.Contains(url))
					return locator;
			}
			return null;
		}

		private static ResourceSource ImageSource(string name)
		{
			return new ResourceSource(ResourceCategory.BinarySerializedVectorialImage, new string[] { name + ".svg", name + ".ggx" }, new MappingKind[] { MappingKind.Text, MappingKind.Binary });
		}

		#endregion

		#region Images

		/// <summary>
		/// The vector image of that name; a blank one of unit size when the library does not hold it.
		/// </summary>
		public VectorialImageState GetImage(string name)
		{
			lock (this.syncRoot)
			{
				VectorialImageState image = (VectorialImageState)this.images[name];
				if (image == null)
				{
					image = (VectorialImageState)new VectorialImageLoader().Load(ImageSource(name));
					if (image == null)
					{
						// A missing image is a blank one of unit size, so what is scaled by its size
						// stays finite.
						image = new VectorialImageState();
						image.Load(new StringReader("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"1\" height=\"1\"/>"));
					}
					this.images[name] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// A custom style (one that is not built in) must be known to the library: its image has
		/// to be found in the resources.
		/// </summary>
		public void LoadStyle(IStyle style)
		{
			if (FindLocator(style.Name + ".svg") == null && FindLocator(style.Name + ".ggx") == null)
				throw new ArgumentException("The style library holds no style " + style.Name + ".");
		}

		#endregion

		#region Meta data

		private object GetCached(string key)
		{
			lock (this.syncRoot)
			{
				return this.metaData[key];
			}
		}

		private object SetCached(string key, object value)
		{
			lock (this.syncRoot)
			{
				this.metaData[key] = value;
			}
			return value;
		}

		public MetaDataRadialBorder GetMetaData(RadialBorderStyle style)
		{
			string key = "RadialBorder:" + style.Name;
			return (MetaDataRadialBorder)(this.GetCached(key) ?? this.SetCached(key, new MetaDataRadialBorder(style.Name)));
		}

		public IMetaDataBorder GetMetaData(LinearBorderStyle style)
		{
			string key = "LinearBorder:" + style.Name;
			return (IMetaDataBorder)(this.GetCached(key) ?? this.SetCached(key, new MetaDataLinearBorder(style.Name + ".Left", style.Name, style.Name + ".Right")));
		}

		public IMetaDataFiller GetFillerMetaData(FillerStyle style)
		{
			string key = "Filler:" + style.Name;
			return (IMetaDataFiller)(this.GetCached(key) ?? this.SetCached(key, new MetaDataFiller(style.Name + ".Left", style.Name, style.Name + ".Right")));
		}

		public MetaDataNeedle GetMetaData(NeedleStyle style)
		{
			string key = "Needle:" + style.Name;
			return (MetaDataNeedle)(this.GetCached(key) ?? this.SetCached(key, new MetaDataNeedle(style.Name)));
		}

		public MetaDataRadialCap GetMetaData(RadialCapStyle style)
		{
			string key = "RadialCap:" + style.Name;
			return (MetaDataRadialCap)(this.GetCached(key) ?? this.SetCached(key, new MetaDataRadialCap(style.Name)));
		}

		public MetaDataDigitalCharacter GetMetaData(DigitalCharacterStyle style)
		{
			string key = "DigitalCharacter:" + style.Name;
			return (MetaDataDigitalCharacter)(this.GetCached(key) ?? this.SetCached(key, new MetaDataLedCharacter(style.Name)));
		}

		/// <summary>
		/// Which segments light up for each character; empty when the library holds no mapping.
		/// </summary>
		public DigitalMapping GetMapping(DigitalMappingType type)
		{
			string key = "Mapping:" + type;
			object mapping = this.GetCached(key);
			if (mapping == null)
				mapping = this.SetCached(key, new DigitalMappingLoader().Load(new ResourceSource(ResourceCategory.DigitalMapping, new string[] { type + ".dmap" }, new MappingKind[] { MappingKind.Digital })));
			return (DigitalMapping)mapping;
		}

		/// <summary>
		/// The colours of a palette: its colour list and the keys that pick a colour for each
		/// part of the gauge.
		/// </summary>
		public ColorPalette GetPalette(Palette palette)
		{
			string key = "Palette:" + palette.Name;
			object result = this.GetCached(key);
			if (result == null)
			{
				ResourceSource colors = new ResourceSource(ResourceCategory.Palette, new string[] { palette.Name + ".pal" }, new MappingKind[] { MappingKind.Text });
				ResourceSource keys = new ResourceSource(ResourceCategory.ClassicalPaletteCollection, new string[] { palette.Name + ".map" }, new MappingKind[] { MappingKind.Text });
				result = this.SetCached(key, new ColorPalette(colors, keys));
			}
			return (ColorPalette)result;
		}

		#endregion
	}
}
