using System;
using System.Collections;
using System.Globalization;
using System.Resources;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The texts of the gauges' messages: read from the string table "Res.Text" of the assembly,
	/// and where that table or an entry is missing, the plain English text below.
	/// </summary>
	internal sealed class ResourceText
	{
		private static readonly ResourceText instance = new ResourceText();

		private static readonly Hashtable defaults = new Hashtable();

		private readonly ResourceManager resourceManager = ShareUtils.CreateResourceManager("Text");

		static ResourceText()
		{
			defaults["ImportFilter"] = "XML files (*.xml)|*.xml|Binary files (*.bin)|*.bin|All files (*.*)|*.*";
			defaults["InvokeRequiredError"] = "The gauge can only be changed on the thread that created it.";
			defaults["LicError"] = "{0}: license error {1}. Please contact {2}.";
			defaults["SvgLoadingError"] = "The vector image could not be loaded. Please contact {0}.";
		}

		private ResourceText()
		{
		}

		public static ResourceText GetInstance()
		{
			return instance;
		}

		public string GetString(string name)
		{
			string text = null;
			try
			{
				text = this.resourceManager.GetString(name, CultureInfo.CurrentUICulture);
			}
			catch (MissingManifestResourceException)
			{
			}
			return text ?? (string)defaults[name] ?? name;
		}

		public string GetString(string name, object[] args)
		{
			return string.Format(CultureInfo.CurrentCulture, this.GetString(name), args);
		}
	}
}
