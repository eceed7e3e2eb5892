/*
 * Gives a description that, on first read, is swapped for text from the XML documentation file
 * beside the executing assembly. The stored description acts as the lookup key and is kept when no
 * entry matches. That file is loaded at most once into a static dictionary shared by every
 * instance.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Xml;
using System.Reflection;

namespace SysaVo.WinForms.Internal
{
	[AttributeUsage(AttributeTargets.All), ComVisible(false)]
	internal sealed class DocumentationDescriptionAttribute : DescriptionAttribute
	{
		public DocumentationDescriptionAttribute() : base()
		{
		}

		public DocumentationDescriptionAttribute(string description) : base(description)
		{
		}

		private bool defaultValueQueried = false;
		public override string Description
		{
			get 
			{
				// The lookup runs once per instance; later reads return the stored result.
				if (!defaultValueQueried) 
				{
					defaultValueQueried = true;
					DescriptionValue = FindLocalizedDescription(base.Description);
				}
				return base.Description;
			}
		}

		private string FindLocalizedDescription(string key)
		{
			if (Descriptions == null)
			{
				Descriptions = new StringDictionary();
				// A malformed file leaves the dictionary empty, so every description falls back to
				// its key.
				try
				{
					LoadDescriptions();
				}
				catch(XmlException)
				{
				}
			}
			string value = Descriptions[key];
			if (value != null)
				return value;
			return key;
		}

		private static StringDictionary Descriptions;

		private void LoadDescriptions()
		{
			string location = System.Reflection.Assembly.GetExecutingAssembly().Location;
			string docname = Path.GetFileNameWithoutExtension(location) + ".xml";
			string docpath = Path.Combine(Path.GetDirectoryName(location), docname);
			if (!File.Exists(docpath))
				return;

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(docpath);
			foreach(XmlNode node in doc.DocumentElement.ChildNodes)
			{
				if (node.Name == "members")
				{
					foreach(XmlNode member in node.ChildNodes)
					{
						XmlAttribute nameattr = member.Attributes["name"];
						if (nameattr != null)
						{
							string name = nameattr.Value;
							if (name != null)
							{
								// Everything up to the second dot is dropped, so "P:Ns.Grid.Width"
								// becomes "Width". A name without dots stays whole, because both
								// searches return -1.
								int start = name.IndexOf('.');
								start = name.IndexOf('.', start + 1);
								name = name.Substring(start + 1);
								try
								{
									// A repeated key keeps its first text, because the
									// ArgumentException from Add is ignored.
									Descriptions.Add(name, member.ChildNodes[0].InnerText);
								}
								catch (System.ArgumentException)
								{
								}
							}
						}
					}
					break;
				}
			}
		}
	}
}
