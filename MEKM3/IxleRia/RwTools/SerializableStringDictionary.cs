/*
 * A string-to-string Dictionary with two storage formats. The first is the same
 * list/item/key/value XML as the generic dictionary, used through IXmlSerializable or the file
 * overloads. The second is a plain text file with one key and value per line, separated by a tab.
 * Keys and values go through an XmlSerializer for string, so each appears as a string element
 * inside its key or value element. The text format is read by ReadCsv and written by WriteCsv, and
 * it round-trips only entries whose key and value contain no tab or line break.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace IxleRia.RwTools
{
    [Serializable()]
    public class SerializableStringDictionary : Dictionary<string, string>, IXmlSerializable
    {
        #region Constructors

        public SerializableStringDictionary() { }



        public SerializableStringDictionary(int capacity) : base(capacity) { }

        #endregion




        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }



        public void ReadXml(string Filename)
        {
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
            xmlReaderSettings.ConformanceLevel = ConformanceLevel.Auto;
            XmlReader reader = XmlReader.Create(Filename, xmlReaderSettings);
            try
            {
                ReadXml(reader);
            }
            finally
            {

                reader.Close();
            }
        }



        public void ReadXml(System.Xml.XmlReader reader)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(string));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(string));

            // An empty wrapper element carries no list, so the method returns right after stepping
            // past it.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty) return;
            //<list>
            reader.MoveToContent();
            bool listWasEmpty = reader.IsEmptyElement;
            reader.ReadStartElement("list");
            reader.MoveToContent();

            //if <list/> empty
            if (listWasEmpty) //empty list
            {
            }
            else
            {
                // Each pass reads one item; a key seen twice, whether in the file or already in
                // the dictionary, makes Add throw.
                while (reader.NodeType != System.Xml.XmlNodeType.EndElement) //</list>
                {
                    //<item>
                    reader.ReadStartElement("item");

                    //<key>
                    reader.ReadStartElement("key");
                    string key = (string)keySerializer.Deserialize(reader);
                    reader.ReadEndElement();

                    //<value>
                    reader.ReadStartElement("value");
                    string value = (string)valueSerializer.Deserialize(reader);
                    reader.ReadEndElement();

                    this.Add(key, value);
                    //</item>
                    reader.ReadEndElement();

                    reader.MoveToContent();
                }
                //</list>
                reader.ReadEndElement();
            }
            //</parent>
            reader.MoveToContent();
            // Reads the wrapper's end tag only if one follows, which is not the case when list was
            // the document root.
            if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
                reader.ReadEndElement();
        }



        public void WriteXml(string Filename)
        {
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.ConformanceLevel = ConformanceLevel.Auto;
            XmlWriter writer = XmlWriter.Create(Filename, xmlWriterSettings);
            try
            {
                WriteXml(writer);
            }
            finally
            {
                writer.Close();
            }
        }



        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(string));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(string));

            //<list> (do outside the foreach so even if its empty we still get a list element)
            writer.WriteStartElement("list");

            foreach (string key in this.Keys)
            {
                //<item>
                writer.WriteStartElement("item");

                //<key> (use serializers to handle t Key type
                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                //<value>
                writer.WriteStartElement("value");
                string storedValue = this[key];
                valueSerializer.Serialize(writer, storedValue);
                writer.WriteEndElement();

                //</item>
                writer.WriteEndElement();
            }
            //</list>
            writer.WriteEndElement();
        }

        #endregion




        #region CSV Info

        public void ReadCsv(string Filename)
        {
            // Clearing first means a missing file leaves the dictionary empty rather than keeping
            // its old entries.
            this.Clear();
            if (System.IO.File.Exists(Filename))
            {
                using (System.IO.StreamReader r = new System.IO.StreamReader(Filename))
                {
                    while (!r.EndOfStream)
                    {
                        // Lines are split on tab only: a line holding a, a tab, then b gives key a
                        // and value b, while a line with no tab or with two tabs splits into a
                        // count other than 2 and is skipped.
                        string[] sTmp = r.ReadLine().Split('\t');
                        // A key repeated on a later line makes Add throw, leaving the entries read
                        // so far in place.
                        if (sTmp.Length == 2)
                            this.Add(sTmp[0], sTmp[1]);
                    }
                    r.Close();
                }
            }
        }



        public void WriteCsv(string Filename)
        {
            // The false argument overwrites any existing file instead of appending to it.
            using (System.IO.StreamWriter w = new System.IO.StreamWriter(
                Filename, false))
            {
                foreach (string sTmp in this.Keys)
                {
                    w.Write(sTmp);
                    w.Write('\t');
                    // Each entry becomes one line holding the key, a tab, then the value, in the
                    // dictionary's enumeration order.
                    w.WriteLine(this[sTmp]);
                }
                w.Close();
            }
        }

        #endregion


    }
}
