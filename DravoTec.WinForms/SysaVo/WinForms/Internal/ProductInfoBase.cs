using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The product information of a library: its name and version (set by the derived class), its install folder and
	/// the settings stored under its install registry key (HKEY_LOCAL_MACHINE\SOFTWARE\&lt;Name&gt;\&lt;Version&gt;).
	/// </summary>
	public abstract class ProductInfoBase<T> : IProductInfo where T : ProductInfoBase<T>, new()
	{
		private string name;
		private string version;
		private string installPath;

		public string Name
		{
			get { return name; }
			protected set { name = value; }
		}

		public string Version
		{
			get { return version; }
			protected set { version = value; }
		}

		/// <summary>
		/// The install folder read from the registry ("InstallPath"), else the folder of the library.
		/// </summary>
		public string InstallPath
		{
			get
			{
				if (installPath == null)
				{
					string path = null;
					IPersistReader reader = ReadInstallRegistryKey(null);
					reader.Read("InstallPath", ref path);
					if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
						path = Path.GetDirectoryName(typeof(T).Assembly.Location);
					installPath = path;
				}
				return installPath;
			}
		}

		/// <summary>
		/// The registry key of the install, with <paramref name="subKey"/> appended when given.
		/// </summary>
		public string InstallRegistryKeyName(string subKey)
		{
			string key = string.Format(@"SOFTWARE\{0}\{1}", name, version);
			if (!string.IsNullOrEmpty(subKey))
				key += @"\" + subKey;
			return key;
		}

		/// <summary>
		/// Returns a reader over the values of the install registry key (or its <paramref name="subKey"/>); when the key
		/// does not exist or the registry cannot be read, the reader has no values.
		/// </summary>
		public IPersistReader ReadInstallRegistryKey(string subKey)
		{
			return new RegistryPersistReader(Registry.LocalMachine, InstallRegistryKeyName(subKey));
		}

		/// <summary>
		/// The path of <paramref name="fileName"/> in the folder of the library; null when <paramref name="mustExist"/> is set
		/// and there is no such file.
		/// </summary>
		public string GetAssemblyPath(string fileName, bool mustExist)
		{
			string path = Path.Combine(Path.GetDirectoryName(typeof(T).Assembly.Location) ?? string.Empty, fileName);
			if (mustExist && !File.Exists(path))
				return null;
			return path;
		}
	}
}
