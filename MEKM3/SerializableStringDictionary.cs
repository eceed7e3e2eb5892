/*
 * Stores string pairs in a Dictionary and moves them to and from two text formats. The first is
 * XML: a list element holding item elements, each with a key and a value. The second is a text
 * file with one key;value pair per line. The XmlReader and XmlWriter methods are the
 * IXmlSerializable hooks, where the reader sits on a wrapper element around the list, while the
 * filename overloads open their own reader or writer and treat the list element as the outermost
 * node. Reading XML adds to the current entries, whereas ReadCsv clears them first.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace MEKM3
{
    [Serializable]
    public class SerializableStringDictionary : Dictionary<string, string>, IXmlSerializable
    {
        public SerializableStringDictionary()
            : base()
        { }

        public SerializableStringDictionary(int capacity)
            : base(capacity)
        { }

        /// <summary>
        /// No schema is supplied; the XML shape is fixed by ReadXml and WriteXml alone.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(string Filename)
        {
            XmlReaderSettings Settings = new XmlReaderSettings();
            Settings.ConformanceLevel = System.Xml.ConformanceLevel.Auto;

            XmlReader Reader = XmlReader.Create(Filename, Settings);
            
            try
            {
                // false tells the private overload that the file starts directly at the list
                // element, with no outer wrapper to step past.
                ReadXml(Reader, false);
            }
            finally
            {
                Reader.Close();
            }
        }

        /// <summary>
        /// Entry point used by XmlSerializer, which positions the reader on the element wrapping
        /// this object, so the private overload also consumes that wrapper.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            ReadXml(reader, true);
        }

        /// <summary>
        /// Fills the dictionary without clearing it first; each pair goes through Dictionary.Add,
        /// so a key already present, from the XML or from before, throws ArgumentException.
        /// </summary>
        private void ReadXml(XmlReader reader, bool Wrapped)
        {
            // Each key and value element contains a string element as written by an XmlSerializer
            // for string, so a matching serializer reads it back.
            XmlSerializer KeySerializer = new XmlSerializer(typeof(string));
            XmlSerializer ValSerializer = new XmlSerializer(typeof(string));

            // An empty wrapper element (or, without a wrapper, an empty list element) has no content
            // and no end tag, so after stepping past it there is nothing left to read.
            bool WasEmpty = Wrapped ? reader.IsEmptyElement : reader.MoveToContent() == XmlNodeType.Element && reader.IsEmptyElement;
            if (Wrapped)
            {
                // Steps past the wrapper start tag onto the list element.
                reader.Read();
            }
            if (WasEmpty)
            {
                return;
            }

            reader.ReadStartElement("list");
            // With a list that has no items the reader now sits on the list end tag, so the loop
            // and its closing ReadEndElement are skipped.
            if (reader.NodeType != XmlNodeType.EndElement)
            {
                Dictionary<string, string> dictionary = (Dictionary<string, string>)this;

                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    reader.ReadStartElement("item");
                    reader.ReadStartElement("key");
                    string key = (string)KeySerializer.Deserialize(reader);
                    reader.ReadEndElement();
                    reader.ReadStartElement("value");
                    string value = (string)ValSerializer.Deserialize(reader);
                    reader.ReadEndElement();
                    dictionary.Add(key, value);

                    reader.ReadEndElement();
                    // Skips whitespace so the loop test sees either the next item start tag or the
                    // list end tag.
                    reader.MoveToContent();
                }

                reader.ReadEndElement();
            }

            if (Wrapped)
            {
                // Consumes the wrapper end tag so the caller's reader continues after this object.
                reader.ReadEndElement();
            }
        }

        public void WriteXml(string Filename)
        {
            XmlWriterSettings Settings = new XmlWriterSettings();

            Settings.ConformanceLevel = System.Xml.ConformanceLevel.Auto;
            XmlWriter Writer = XmlWriter.Create(Filename, Settings);

            try
            {
                WriteXml(Writer);
            }
            finally
            {
                // Close runs in finally so the buffered output is flushed and the file released
                // even if writing fails partway.
                Writer.Close();
            }
        }

        /// <summary>
        /// Writes the inverse of ReadXml: a list element, then per entry an item with key and value
        /// elements, each wrapping a serialized string; under XmlSerializer the wrapper element is
        /// written around this by the caller.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer KeySerializer = new XmlSerializer(typeof(string));
            XmlSerializer ValSerializer = new XmlSerializer(typeof(string));

            writer.WriteStartElement("list");
            foreach (string key in this.Keys)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                KeySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                writer.WriteStartElement("value");
                string value = this[key];
                ValSerializer.Serialize(writer, value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        public void ReadCsv(string Filename)
        {
            // Clearing comes first, so a missing file leaves the dictionary empty instead of
            // keeping old entries.
            this.Clear();

            if (System.IO.File.Exists(Filename))
            {               

                using (System.IO.StreamReader sReader = new System.IO.StreamReader(Filename))
                {
                    while (!sReader.EndOfStream)
                    {
                        // Splits at the first ';' only: the line a;b;c gives key a and value b;c.
                        string[] parts = sReader.ReadLine().Split(new char[] { ';' }, 2);
                        // Lines without any ';', including empty ones, are skipped; a repeated key
                        // throws from Add.
                        if (parts.Length == 2)
                        {
                            this.Add(parts[0], parts[1]);
                        }
                    }
                    sReader.Close();
                }
            }
        }

        public void WriteCsv(string Filename)
        {
            // false overwrites any existing file instead of appending.
            using (System.IO.StreamWriter sWriter = new System.IO.StreamWriter(Filename, false))
            {
                foreach (string key in this.Keys)
                {
                    sWriter.Write(key);
                    sWriter.Write(';');
                    // ReadCsv splits at the first ';', so a value may contain ';' but a key must
                    // not if it is to read back unchanged.
                    sWriter.WriteLine(this[key]);
                }
                sWriter.Close();
            }
        }
    }
}
