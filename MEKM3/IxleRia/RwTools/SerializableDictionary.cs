/*
 * A Dictionary that reads and writes itself as XML through IXmlSerializable, so XmlSerializer can
 * embed it in another object, and that can also load from or save to a file directly. Entries are
 * written as one list element holding an item per entry, each with a key and a value element whose
 * content comes from an XmlSerializer for TKey or TValue. The string overloads open a reader or
 * writer on the file, pass it to the XmlReader or XmlWriter overloads, and close it afterwards
 * even when they throw.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace IxleRia.RwTools
{
    [Serializable()]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        #region Constructors
        public SerializableDictionary() { }



        public SerializableDictionary(int capacity) : base(capacity) { }

        #endregion




        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // XmlSerializer accepts a null schema here; the XML shape is fixed by ReadXml and
            // WriteXml instead.
            return null;
        }



        public void ReadXml(string Filename)
        {
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
            // Auto conformance lets the file hold either a full document or a bare fragment such
            // as the single list element that WriteXml produces.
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
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            // The reader starts on the wrapping element; an empty wrapper holds no list, so after
            // stepping past it nothing is added.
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
                // Loops over item elements until the closing list tag. Entries are added to
                // whatever the dictionary already holds, and a key read twice makes Add throw.
                while (reader.NodeType != System.Xml.XmlNodeType.EndElement) //</list>
                {
                    //<item>
                    reader.ReadStartElement("item");

                    //<key>
                    reader.ReadStartElement("key");
                    // The key element holds whatever XmlSerializer writes for TKey, for example a
                    // string element for a string key.
                    TKey key = (TKey)keySerializer.Deserialize(reader);
                    reader.ReadEndElement();

                    //<value>
                    reader.ReadStartElement("value");
                    TValue value = (TValue)valueSerializer.Deserialize(reader);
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
            // The wrapper's closing tag is consumed only when one follows, so reading also ends
            // cleanly when list was the file's root and the reader is already at the end.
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
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            //<list> (do outside the foreach so even if its empty we still get a list element)
            writer.WriteStartElement("list");

            // For a string-to-bool entry a = true this writes: list, item, key containing string
            // a, value containing boolean true.
            foreach (TKey key in this.Keys)
            {
                //<item>
                writer.WriteStartElement("item");

                //<key> (use serializers to handle t Key type
                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                //<value>
                writer.WriteStartElement("value");
                TValue storedValue = this[key];
                valueSerializer.Serialize(writer, storedValue);
                writer.WriteEndElement();

                //</item>
                writer.WriteEndElement();
            }
            //</list>
            writer.WriteEndElement();
        }
        #endregion
    }
}
