/*
 * Supplies one licence for the whole process to the .NET component licensing framework, caching it
 * in a static field that is written under a lock. GetLicense loads it once through LicenseHelper,
 * passing itself as the formatter. Format reads a licence string from the default value of a key
 * under HKEY_CLASSES_ROOT\Licenses and reports each failure through a ChartPart status. Reset
 * clears the cache so the next GetLicense loads it again.
 */
namespace SysaVo.WinForms.Internal
{
	using System;
	using System.ComponentModel;
	using System.Security;
	using Microsoft.Win32;
	internal sealed class SoftwareLicenseProvider : LicenseProvider, ITypeFormatter
	{
		/// <summary>
		/// Volatile so that the unlocked read in GetLicense sees a value another thread published
		/// under the lock.
		/// </summary>
		internal static volatile ChartLicense currentLicense = null;
		private static object syncRoot = new object();
		/// <summary>
		/// The licence every chart and gauge of the process is validated with, or null until one is loaded; setting it
		/// (e.g. from a licence string given in code) replaces it, null makes the next validation load it again.
		/// </summary>
		internal static ChartLicense CurrentLicense
		{
			get { return currentLicense; }
			set
			{
				lock (syncRoot)
				{
					currentLicense = value;
				}
			}
		}
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			if (currentLicense == null)
			{
				lock (syncRoot)
				{
					// Second check keeps two threads that both passed the first check from loading
					// twice.
					if (currentLicense == null)
					{
						currentLicense = LicenseHelper.GetLicense(context, type, instance, allowExceptions, this);
					}
				}
			}
			else if (context != null && context.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time the cached key is saved for the type so the designer can embed
				// it.
				context.SetSavedLicenseKey(type, currentLicense.LicenseKey);
			}
			else if ((currentLicense.o() & RenderOptions.Gloss) != 0)
			{
				ChartLicense license = currentLicense;
				license.a(license.o() | RenderOptions.Engrave);
				currentLicense = currentLicense.a(true, false);
			}
			// Runs on every path, including straight after a fresh load.
			currentLicense.a(type);
			return currentLicense;
		}
		public void Reset()
		{
			lock (syncRoot)
			{
				currentLicense = null;
			}
		}
		string ITypeFormatter.Format(Type type, ref ChartPart status)
		{
			string resourceKey = LicenseHelper.GetResourceKey(type, "License.txt");
			// A resource key of K gives HKEY_CLASSES_ROOT\Licenses\K.
			string subkey = "Licenses\\" + resourceKey;
			RegistryKey registryKey = null;
			try
			{
				registryKey = Registry.ClassesRoot.OpenSubKey(subkey);
			}
			catch (Exception ex)
			{
				if (ex is SecurityException)
				{
					status = ChartPart.Bottom2;
				}
				else
				{
					status = ChartPart.Pattern;
				}
				return null;
			}
			if (registryKey == null && type != null)
			{
				status = ChartPart.Top;
				return null;
			}
			try
			{
				// The licence is the key's unnamed default value; a non-string value makes the
				// cast throw, which ends in the Glow status.
				string value = (string)registryKey.GetValue(null);
				registryKey.Close();
				if (value == null)
				{
					// A missing default value returns null and sets the Outline status.
					status = ChartPart.Outline;
				}
				return value;
			}
			catch
			{
				status = ChartPart.Glow;
				return null;
			}
		}
	}
}
