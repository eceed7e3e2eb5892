using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Xml;
using System;
using System.IO;
using System.Reflection;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Designer
{
    #region class EldevexDescriptionAttribute

    /// <summary>
    /// Provides the additional attribute for description attribute which allows to load the value from the description table
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    [ComVisible(false)]
    public sealed class EldevexDescriptionAttribute : DescriptionAttribute
    {
        #region private fields

        /// <summary>
        /// Shared by every instance and loaded once per process on first use. It stays empty, not
        /// null, when the XML file is missing or malformed, so the file is never retried.
        /// </summary>
        private static StringDictionary _dictionary;

        #endregion

        #region constructors and destructor
        /// <summary>
        /// Creates a new instance of the EldevexDescriptionAttribute class
        /// </summary>
        public EldevexDescriptionAttribute() : base()
        {
        }
        /// <summary>
        /// Creates a new instance of the EldevexDescriptionAttribute class
        /// </summary>
        /// <param name="descriptionKey"></param>
        public EldevexDescriptionAttribute(string descriptionKey) : base()
        {
            DescriptionValue = desc(descriptionKey);
        }

        #endregion
        private void init()
        {
            // The documentation file is expected next to the assembly that defines this attribute,
            // named after that assembly with an .xml extension.
            string descFile = Singleton<ChartProductInfo>.Instance.GetAssemblyPath(Assembly.GetAssembly(GetType()).GetName().Name + ".xml", false);
            if (!File.Exists(descFile))
                return;
            StringDictionary dict = Dictionary;
            XmlDocument documentation = new XmlDocument();
            // With no resolver, the load does not fetch external entities or DTDs while reading
            // the documentation file.
            documentation.XmlResolver = null;
            documentation.Load(descFile);
            foreach (XmlNode node in documentation.DocumentElement.ChildNodes)
            {
                if (node.Name != "members")
                    continue;
                foreach (XmlNode mem in node.ChildNodes)
                {
                    // get the member node name
                    XmlAttribute att = mem.Attributes["name"];
                    if (att == null)
                        continue;
                    string nodeName = att.Value;
                    if (nodeName == null)
                        continue;
                    if (!nodeName.StartsWith("P:"))
                        continue;
                    // keep the class name and the property name
                    int dotPos = nodeName.LastIndexOf('.');
                    // A second backward search keeps only the last two segments. For example,
                    // "P:DravoTec.WinForms.Gauge.Needle.Width" becomes "Needle.Width", which is the
                    // form the description keys use.
                    dotPos = nodeName.LastIndexOf('.', dotPos - 1);
                    nodeName = nodeName.Substring(dotPos + 1);
                    // ChartCore. -> Chart. patch
                    if (nodeName.StartsWith("ChartCore."))
                        nodeName = nodeName.Replace("ChartCore.", "Chart.");
                    try
                    {
                        // The first child of a member node, usually its summary, supplies the
                        // text. On a duplicate key, Add throws and the first entry wins.
                        dict.Add(nodeName, mem.ChildNodes[0].InnerText);
                    }
                    catch (ArgumentException)
                    {
                    }
                }
            }
        }

        private string desc(string src)
        {
            // The dictionary is assigned before init runs, so a malformed file leaves an empty
            // table instead of triggering another load.
            if (Dictionary == null)
            {
                Dictionary = new StringDictionary();
                try
                {
                    this.init();
                }
                catch (XmlException)
                {
                }
            }
            // StringDictionary lowercases its keys, so the lookup ignores case. An unknown key
            // falls back to the key itself as the description text.
            string un = Dictionary[src];
            if (un != null)
                return un;
            return src;
        }

        #region help properties

        /// <summary>
        /// Gets a loaded dictionary, object values are read from the file into this dictionary
        /// </summary>
        public static StringDictionary Dictionary
        {
            get
            {
                return _dictionary;
            }
            set
            {
                _dictionary = value;
            }
        }

        #endregion

    }

    #endregion

}
