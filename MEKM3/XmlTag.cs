using System;
using System.IO;
using System.Security;

namespace MEKM3
{
    /// <summary>
    /// Writes one XML element to a text writer: the opening tag (with its attributes as given) when
    /// created, the closing tag when disposed, so nested using blocks give nested elements.
    /// </summary>
    public class XmlTag : IDisposable
    {
        private readonly TextWriter writer;
        private readonly string name;

        public XmlTag(TextWriter Writer, string Name) : this(Writer, Name, null)
        {
        }

        /// <param name="Attributes">Written as they are into the opening tag, e.g. id="Style1".</param>
        public XmlTag(TextWriter Writer, string Name, string Attributes)
        {
            writer = Writer;
            name = Name;
            if (string.IsNullOrEmpty(Attributes))
                writer.WriteLine("<" + name + ">");
            else
                writer.WriteLine("<" + name + " " + Attributes + ">");
        }

        public void Dispose()
        {
            writer.WriteLine("</" + name + ">");
        }

        /// <summary>
        /// Writes a whole element with its text; the text is escaped for XML.
        /// </summary>
        public static void WriteTag(TextWriter Writer, string Name, string Value)
        {
            Writer.WriteLine("<" + Name + ">" + SecurityElement.Escape(Value ?? "") + "</" + Name + ">");
        }
    }
}
