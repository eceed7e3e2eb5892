/*
 * Lets a description attribute's text be a key that is swapped for the matching summary from the
 * XML documentation file next to the executing assembly. The first Description read on an instance
 * calls StringContent, which fills a static dictionary shared by all instances on first need.
 * StringContent then looks up the key and falls back to the original text when no entry matches.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Xml;

#pragma warning disable 1591            // disable warning message about missing documentation tag for public member
#pragma warning disable 1570            // disable warning csc 1570 about incorrect XML in doc comment

namespace SysaVo.WinForms.Internal
{

    [ComVisible(false)]
    [AttributeUsage(AttributeTargets.All)]
    sealed class DocumentationDescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        /// <summary>
        /// Set on the first Description read so this instance swaps its text at most once.
        /// </summary>
        bool replaced;

        public DocumentationDescriptionAttribute()
        {
        }

        public DocumentationDescriptionAttribute(string description)
            : base(description)
        {
        }

        /// <summary>
        /// Read description from XML file.
        /// </summary>
        private void ReadDescription()
        {
            string path = Assembly.GetExecutingAssembly().Location;
            // The documentation file takes the assembly's file name with an .xml extension, in the
            // same directory.
            string documentationFileName = Path.GetFileNameWithoutExtension(path) + ".xml";

            string fileName =
                Path.Combine(Path.GetDirectoryName(path), documentationFileName);

            if (File.Exists(fileName))
            {
                XmlDocument document = new XmlDocument();
                document.Load(fileName);

                foreach (XmlNode node in document.DocumentElement.ChildNodes)
                {
                    if (node.Name == "members")
                    {
                        foreach (XmlNode descriptionNode in node.ChildNodes)
                        {
                            XmlAttribute nameAttribute = descriptionNode.Attributes["name"];
                            if (nameAttribute == null)
                                continue;

                            string name = nameAttribute.Value;
                            if (name == null)
                                continue;

                            // Keeps the text after the second dot, e.g.
                            // "P:SysaVo.WinForms.Grid.Width" becomes "Grid.Width"; with fewer than
                            // two dots, IndexOf gives -1 and the whole name is kept.
                            int index = name.IndexOf('.');
                            index = name.IndexOf('.', index + 1);
                            name = name.Substring(index + 1);

                            try
                            {
                                // StringDictionary keys ignore case, and a duplicate key throws
                                // ArgumentException, so the first entry for a name is kept.
                                Descriptions.Add(name, descriptionNode.ChildNodes[0].InnerText);
                            }
                            catch (ArgumentException)
                            {
                            }
                        }

                        // Only the first members element is read.
                        return;
                    }
                }
            }
        }

        public override string Description
        {
            get
            {
                if (!replaced)
                {
                    replaced = true;
                    // Writes the looked-up text into the base class's DescriptionValue, so
                    // base.Description then returns it.
                    DescriptionValue = this.StringContent(base.Description);
                }

                return base.Description;
            }
        }

        private string StringContent(string baseDescription)
        {
            if (Descriptions == null)
            {
                // Created before reading, so a malformed XML file leaves an empty or partial
                // dictionary that is never reloaded.
                Descriptions = new StringDictionary();
                try
                {
                    ReadDescription();
                }
                catch (XmlException)
                {
                }
            }

            // The constructor's description string is the lookup key; with no match the original
            // text is returned unchanged.
            string description = Descriptions[baseDescription];
            if (description == null)
                description = baseDescription;

            return description;
        }

        /// <summary>
        /// Static, so it is filled once and shared by every instance.
        /// </summary>
        static StringDictionary Descriptions;
    }
}
