/*
 * Wraps one resource set, taken either from a .resources file or from a resource manager built
 * from a base name, and serves icons and images from it by case-insensitive name. Select decodes a
 * base64 string resource into an in-memory BinaryReader, which ReadInt16 and Name then read in
 * sequence, and Reset closes it. Contains derives a loader for another directory under the same
 * base name.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;

namespace DravoTec.WinForms.Adornments
{
	/// <summary>Reads border images, icons and encoded data from a resource set.</summary>
	internal sealed class ResourceLoader : ITemplateParser, IDisposable
	{
		internal const string ResourcePrefix = "Res.";

		private BinaryReader reader;
		private ResourceManager manager;
		private ResourceSet resources;
		private byte[] data;
		private string baseName;

		public ResourceLoader(string baseName, string name)
		{
			this.baseName = baseName;
			if (this.baseName == null)
			{
				// With no base name, name is the path of a .resources file and no manager is kept,
				// so Contains returns null for anything but ".".
				resources = new ResourceSet(name);
				return;
			}
			manager = BorderResources.CreateResourceManager(this.baseName + name);
			resources = manager.GetResourceSet(CultureInfo.InvariantCulture, true, true);
		}

		public Icon GetIcon(string name)
		{
			return (Icon)resources.GetObject(name, true);
		}

		public Image GetImage(string name)
		{
			return (Image)resources.GetObject(name, true);
		}

		public int ReadInt16()
		{
			return reader.ReadInt16();
		}

		int ITemplateParser.Count()
		{
			return this.ReadInt16();
		}

		public string Name()
		{
			return reader.ReadString();
		}

		public bool Select(string name)
		{
			// Returns false when the name is missing; otherwise ReadInt16 and Name read the
			// decoded bytes from position zero.
			string encoded = (string)resources.GetObject(name, true);
			if (encoded == null)
				return false;
			this.data = Convert.FromBase64String(encoded);
			MemoryStream stream = new MemoryStream(this.data, false);
			reader = new BinaryReader(stream);
			return true;
		}

		bool ITemplateParser.Contains(string name)
		{
			return this.Select(name);
		}

		public void Reset()
		{
			if (reader != null)
			{
				reader.Close();
				reader = null;
			}
		}

		public string Format(string path, string fileName, string extension, ParseOptions options)
		{
			string name = Path.GetFileNameWithoutExtension(fileName);
			StringBuilder sb = new StringBuilder(128);
			string directory = Path.GetDirectoryName(path);
			if (directory != null && directory.Length != 0)
			{
				sb.Append(directory);
				sb.Append(Path.DirectorySeparatorChar);
			}
			sb.Append(name);
			// Unless IgnoreCase is set, a trailing "01" is cut, and TrimEntries appends a
			// two-digit format slot: "frame01.png" with TrimEntries and directory "img" gives
			// "img\frame{0:d2}.png", which String.Format with 3 turns into "img\frame03.png".
			if ((options & ParseOptions.IgnoreCase) == 0 && name.EndsWith("01"))
				sb.Length -= 2;
			if ((options & ParseOptions.TrimEntries) != 0)
				sb.Append("{0:d2}");
			sb.Append(extension != null ? extension : Path.GetExtension(fileName));
			return sb.ToString();
		}

		public ITemplateParser Contains(string path)
		{
			if (path == ".")
				return this;
			if (manager == null)
				return null;
			string directory = Path.GetDirectoryName(path);
			// A leading "..\" is dropped, so "..\glass\a.png" opens the resource set named "glass"
			// under the same base name.
			if (directory.StartsWith("..\\"))
				directory = directory.Substring(3);
			return new ResourceLoader(this.baseName, directory);
		}

		ITemplateParser ITemplateParser.Select(string path)
		{
			return this.Contains(path);
		}

		public void Dispose()
		{
			this.Reset();
			manager = null;
			if (resources != null)
			{
				resources.Dispose();
				resources = null;
			}
		}
	}
}
