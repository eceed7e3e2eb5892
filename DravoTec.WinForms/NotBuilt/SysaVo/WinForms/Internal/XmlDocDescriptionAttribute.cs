using System;
using System.Security.Permissions;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.Xml.Serialization.Advanced;
using System.IO;
using System.Runtime.InteropServices;

namespace SysaVo.WinForms.Internal
{
    /// <summary>
    /// Description attribute that takes its text from the assembly's XML documentation.
    /// </summary>
    [AttributeUsage(AttributeTargets.All), ComVisible(false)]
    internal sealed class XmlDocDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// False until the first read of Description replaces the text.
        /// </summary>
        private bool isLoaded;
        public XmlDocDescriptionAttribute() : base() { }
        public XmlDocDescriptionAttribute(string description) : base(description) { }
        private void LoadCommentMap()
        {
            // get the assembly
            string assemblyFileName = Assembly.GetExecutingAssembly().Location;
            // create the schema file spec
            string schemaFileName = Path.GetFileNameWithoutExtension(assemblyFileName) + ".xml";
            // create the schema file path
            string schemaFilePath = Path.Combine(Path.GetDirectoryName(assemblyFileName), schemaFileName);
            // check that we found the schema and then load it up
            // if we didn't find the schema the comment map will remain empty and we will run without comments
            if (File.Exists(schemaFilePath) == true)
            {
                // load the schema
                XmlDocument xmlSchema = new XmlDocument();
                // With no resolver, loading the documentation file does not fetch external DTDs or
                // entities.
                xmlSchema.XmlResolver = null;
                xmlSchema.Load(schemaFilePath);
                // walk the members we find in the schema (class methods and properties, etc) and populate the comment dictionary
                foreach (XmlNode xmlMemberCollection in xmlSchema.DocumentElement.ChildNodes)
                {
                    // is this a member collection?
                    if (xmlMemberCollection.Name == "members")
                    {
                        // yes so scan all the members and populate the dictionary
                        foreach (XmlNode xmlMember in xmlMemberCollection.ChildNodes)
                        {
                            // get the attributes on this node
                            XmlAttribute xmlAttribute = xmlMember.Attributes["name"];
                            string memberName = null;
                            // check this member as an attributes and if we didn't get one skip it
                            if (xmlAttribute == null) continue;
                            // this is name="<type>.<Name>:<extra-info>" so get the name
                            memberName = xmlAttribute.Value;
                            if (memberName == null) continue;
                            // we want the <Name> part of it
                            int nameIndex = memberName.IndexOf('.');
                            // Names look like "P:SysaVo.Chart.Title", so this keeps the text
                            // after the second dot ("Title"). Deeper names keep the remainder
                            // ("P:A.B.C.D" gives "C.D"). With fewer than two dots, IndexOf returns
                            // -1 and the whole name is kept.
                            nameIndex = memberName.IndexOf('.', nameIndex + 1);
                            memberName = memberName.Substring(nameIndex + 1);
                            // try to insert the new comment but if it is already there (which can happen since
                            // we are no using the signature in the key and may get multiple versions of a key
                            // then skip (because we assume it should be identical.
                            try
                            {
                                // add the comment to the dictionary
                                CommentMap.Add(memberName, xmlMember.ChildNodes[0].InnerText);
                            }
                            catch (ArgumentException)
                            {
                                // this will happen if we try adding the same key more than once. Since no one
                                // is ready for comments with multiple combinations, we'll just ignore these.
                                // (they should be the same anyway)
                            }
                        }
                    }
                }
            }
        }
        public override string Description
        {
            get
            {
                // look the description up only once
                if (isLoaded == false)
                {
                    // Set before the lookup so a failed lookup is not repeated on every read.
                    isLoaded = true;
                    // The constructor text serves as the lookup key and is replaced by the
                    // documented comment when one exists. Otherwise it stays as the description.
                    DescriptionValue = GetDescription(base.Description);
                }
                return base.Description;
            }
        }
        // get description
        private string GetDescription(string defaultText)
        {
            // check for comment map
            if (CommentMap == null)
            {
                // create the comment map
                CommentMap = new StringDictionary();
                // Only XmlException is swallowed, and the map already exists by then. A malformed
                // file therefore leaves whatever entries were read, and loading is never retried.
                try
                {
                    // load the comment map
                    LoadCommentMap();
                }
                catch (XmlException) { }
            }
            // try to get the comments
            string text = CommentMap[defaultText];
            // test if we found the comment entry or not
            return (text == null) ?  defaultText : text;
        }
        /// <summary>
        /// Static, so one map is shared by every attribute instance and built on the first lookup
        /// in the AppDomain. StringDictionary keys are case-insensitive, and a duplicate key throws
        /// ArgumentException, so the first comment read for a name wins.
        /// </summary>
        private static StringDictionary CommentMap { get; set; }
    }
}
