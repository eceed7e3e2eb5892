/*
 * Design-time and general helpers: mirroring angles, swapping values, building a default caption
 * font, opening a URL through the shell, telling the designer that a component changed, loading
 * the designer assembly, listing registered assembly folders, and filtering property descriptor
 * collections and interface lists. The property filters build and return a new collection and
 * leave the input unchanged. RemoveProperty funnels into RemoveProperties, which uses
 * NormalizeName so matching ignores case and surrounding spaces.
 */
namespace DravoTec.WinForms.Gauge
{
	using System;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Reflection;
	using System.IO;
	using System.Collections;
	using System.Collections.Specialized;
	using Microsoft.Win32;

	public partial class ShareUtils
	{
		/// <summary>
		/// Reflects angle across the chosen axis and ReduceAngle brings it into [0,360): 30 across
		/// the vertical axis gives 150, across the horizontal axis -30 becomes 330; any other enum
		/// value throws InvalidEnumArgumentException.
		/// </summary>
		public static float GetOpppositeAngle(float angle, SymmetricAxis symetryAxis)
		{
			float num;
			num = 0;
			switch (symetryAxis)
			{
				case SymmetricAxis.VerticalAxis:
				{
					num = -angle + 180;
					break;
				}
				case SymmetricAxis.HorizontalAxis:
				{
					num = -angle;
					break;
				}
				default:
				{
					throw new InvalidEnumArgumentException();
				}
			}
			return ReduceAngle(num);
		}

		public static void Swap(ref float value1, ref float value2)
		{
			float num = value1;
			value1 = value2;
			value2 = num;
		}

		public static void Swap(ref double value1, ref double value2)
		{
			double num = value1;
			value1 = value2;
			value2 = num;
		}

		public static Font CreateCaptionFont()
		{
			return CreateCaptionFont(8);
		}

		public static Font CreateCaptionFont(float size)
		{
			// Size is in points, the Font default unit; the caller owns and must dispose the
			// returned Font.
			return new Font(FontFamily.GenericSansSerif, size, FontStyle.Regular);
		}

		public static void ShowUrl(string url, string pageName)
		{
			Process process;
			try
			{
				process = new Process();
				process.StartInfo.FileName = url;
				// With shell execution the URL opens in the handler the system has registered for
				// it rather than being started as a program path.
				process.StartInfo.UseShellExecute = true;
				process.Start();
			}
			catch
			{
				// Any failure to start is swallowed and reported only by a message box naming
				// pageName, so callers never see an exception.
				MessageBox.Show(string.Format("Error when accessing {0}.", pageName), "WebBrowser Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		public static void NotifyComponentChange(IComponent component)
		{
			IComponentChangeService componentChangeService;
			IComponent changingComponent;
			// Outside design time a component has no site, so nothing is reported.
			if ((component == null) || (component.Site == null))
			{
				return;
			}
			componentChangeService = (IComponentChangeService)component.Site.GetService(typeof(IComponentChangeService));
			if (componentChangeService == null)
			{
				return;
			}
			changingComponent = component;
			// When the site reports a different component, the change is raised for that one
			// instead.
			if (component.Site.Component != component)
			{
				changingComponent = component.Site.Component;
			}
			// Null member and values report a general change rather than one for a specific
			// property.
			componentChangeService.OnComponentChanged(changingComponent, null, null, null);
		}

		public static DirectoryInfo[] GetAssemblyFolders()
		{
		 			RegistryKey registryKey;
			RegistryKey registryKey2;
			// If the key is missing the list stays empty and an empty array is returned.
			registryKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\.NETFramework\\AssemblyFolders");
			ArrayList arrayList = new ArrayList();
			if (registryKey != null)
			{
				string[] subKeyNames = registryKey.GetSubKeyNames();
				for (int i = 0; i < subKeyNames.Length; i++)
				{
					string str = subKeyNames[i];
					registryKey2 = registryKey.OpenSubKey(str);
					// Each subkey's default value is read; only strings naming an existing
					// directory are kept, and the rest are skipped silently.
					object value = registryKey2.GetValue(null);
					registryKey2.Close();
					if (value is string)
					{
						if (Directory.Exists((string)value))
						{
							arrayList.Add(new DirectoryInfo((string)value));
						}
					}
				}
				registryKey.Close();
			}
			return (DirectoryInfo[])arrayList.ToArray(typeof(DirectoryInfo));
		}

		public static Assembly GetDesignerAssembly()
		{
			Assembly assembly;
			do
			{
				assembly = null;
				try
				{
					// Any load failure is rethrown as InvalidOperationException with the original
					// exception as its inner exception.
					assembly = Assembly.Load(DesignerAssemblyName);
				}
				catch (Exception e)
				{
					throw new InvalidOperationException("Error when loading the assembly.", e);
				}
			}
			while (false);
			return assembly;
		}

		private static string NormalizeName(string name)
		{
			// ToLower uses the current culture, and trimming makes " Value " and "value" compare
			// equal.
			return name.ToLower().Trim();
		}

		/// <summary>
		/// Keeps the first descriptor for each Name, compared case-sensitively, in the original
		/// order; later duplicates are dropped.
		/// </summary>
		public static PropertyDescriptorCollection RemoveDuplicateProperties(PropertyDescriptorCollection collection)
		{
			string name;
			Hashtable hashtable      = new Hashtable();
			ArrayList list = new ArrayList();
			foreach (PropertyDescriptor current in collection)
			{
				name = current.Name;
				if (!hashtable.Contains(name))
				{
					hashtable[name] = current;
					list.Add(current);
				}
			}
			return new PropertyDescriptorCollection((PropertyDescriptor[])list.ToArray(typeof(PropertyDescriptor)));
		}

		public static PropertyDescriptorCollection RemoveProperties(PropertyDescriptorCollection collection, StringCollection propertyNames)
		{
			ArrayList finalProperties = new ArrayList();
			StringCollection names = new StringCollection();
			foreach (string current in propertyNames)
			{
				names.Add(NormalizeName(current));
			}
			foreach (PropertyDescriptor property in collection)
			{
				// Matches against DisplayName, not Name, after normalizing both sides, so a name "
				// Value" removes a property shown as "value".
				if (!names.Contains(NormalizeName(property.DisplayName)))
				{
					finalProperties.Add(property);
				}
			}
			return new PropertyDescriptorCollection((PropertyDescriptor[])finalProperties.ToArray(typeof(PropertyDescriptor)));
		}

		public static PropertyDescriptorCollection RemoveProperty(PropertyDescriptorCollection collection, string propertyName)
		{
			StringCollection collection2 = new StringCollection();
			collection2.Add(propertyName);
			return RemoveProperties(collection, collection2);
		}

		public static bool IsInnerGaugeType(Type type)
		{
			// Case-sensitive prefix test on the simple type name; the namespace plays no part.
			return type.Name.StartsWith("Inner");
		}

		private static bool InterfaceNameFilter(Type type, object criteria)
		{
			string name;
			name = (string)criteria;
			// Compares simple names only, so interfaces from different namespaces sharing a name
			// all match.
			return type.Name == name;
		}

		public static Type[] FindInterfacesWithSameName(Type type, string name)
		{
			// FindInterfaces also considers interfaces that type inherits; when none match, the
			// result is an empty array.
			return type.FindInterfaces(new TypeFilter(InterfaceNameFilter), name);
		}
	}
}
