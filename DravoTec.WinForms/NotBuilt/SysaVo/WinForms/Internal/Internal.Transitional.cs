#if !SPFXNATIVE && !GENERICADAPTER && !SPFX2
namespace SysaVo.WinForms.Internal
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Security;
	using System.Text;
	using Microsoft.Win32;

	sealed class SoftwareLicenseProvider : LicenseProvider, ITypeNameResolver
	{
		internal static volatile IGraphicsProvider CurrentLicense;
		static readonly object syncRoot;

		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			if (CurrentLicense == null)
			{
				lock (SoftwareLicenseProvider.syncRoot)
				{
					if (CurrentLicense == null)
					{
						CurrentLicense = LicenseHelper.CreateLicenseFromContext(context, type, instance, allowExceptions, this);
					}
				}
			}
			else if (context != null && context.UsageMode == LicenseUsageMode.Designtime)
			{
				context.SetSavedLicenseKey(type, CurrentLicense.LicenseKey);
			}
			else if ((CurrentLicense.o() & PropertyFlags.ParentId) != 0)
			{
				IGraphicsProvider obj2 = CurrentLicense;
				obj2.a(obj2.o() | PropertyFlags.Index);
				CurrentLicense = CurrentLicense.a(true, false);
			}

			CurrentLicense.a(type);
			return CurrentLicense;
		}

		/// <summary>
		/// Clears the cached license so that the next request creates a new one.
		/// </summary>
		public void Reset()
		{
			lock (SoftwareLicenseProvider.syncRoot)
			{
				CurrentLicense = null;
			}
		}

		static string ReadLicenseFile(string path)
		{
			if (!File.Exists(path))
			{
				return null;
			}
			string text = null;
			StreamReader streamReader = null;
			try
			{
				try
				{
					streamReader = File.OpenText(path);
					do
					{
						text = streamReader.ReadLine();
					}
					while (text.Length != 0);

					StringBuilder text2 = new StringBuilder();
					text2.Append(streamReader.ReadLine());
					string line;
					while ((line = streamReader.ReadLine()) != null && line.Length != 0)
					{
						text2.Append("\r\n");
						text2.Append(line);
					}
					text = text2.ToString();
				}
				catch
				{
				}
			}
			finally
			{
				if (streamReader != null)
				{
					streamReader.Close();
				}
			}
			if (!string.IsNullOrEmpty(text))
			{
				return text;
			}
			return null;
		}

		string ITypeNameResolver.ResolveName(Type type, ref PersistFlags status)
		{
			string text = LicenseHelper.GetResourceName(type, "License.txt");
			string text2 = "Licenses\\" + text;
			RegistryKey registryKey = null;
			try
			{
				registryKey = Registry.ClassesRoot.OpenSubKey(text2);
			}
			catch(Exception ex)
			{
				status = (ex is SecurityException ? PersistFlags.Font : PersistFlags.Alignment);
				return null;
			}
			if (registryKey == null && (object)type != null)
			{
				status = PersistFlags.Color2;
				return null;
			}
			string result;
			try
			{
				string text3 = (string)registryKey.GetValue(null);
				registryKey.Close();
				if (text3 == null)
				{
					status = PersistFlags.Opacity;
				}
				result = text3;
			}
			catch
			{
				status = PersistFlags.Visibility;
				result = null;
			}
			return result;
		}

		static SoftwareLicenseProvider()
		{
			syncRoot = new object();
		}
	}
}
#endif
