/*
 * A List that reads and writes itself as XML through IXmlSerializable, either inside an object
 * handled by XmlSerializer or directly to and from a file. Each element is written as a value
 * element under a single list element, with no item wrapper, and its content comes from an
 * XmlSerializer for TValue. The string overloads wrap a file reader or writer around the same two
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace IxleRia.RwTools
{
    [Serializable()]
    public class SerializableList<TValue> : List<TValue>, IXmlSerializable
    {
        #region Constructors

        public SerializableList() { }



        public SerializableList(int capacity) : base(capacity) { }

        #endregion




        #region IXmlSerializable Members

        public XmlSchema GetSchema()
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
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            // An empty wrapper element means there is no list at all, so the list is left as it
            // was.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty) return;
            //<Collection>
            reader.ReadStartElement("list");

            //if <Collection/> empty
            if (reader.NodeType == System.Xml.XmlNodeType.Element) //not empty list
            {
                while (reader.NodeType != System.Xml.XmlNodeType.EndElement) //</Collection>
                {
                    //<value>
                    reader.ReadStartElement("value");
                    TValue value = (TValue)valueSerializer.Deserialize(reader);
                    reader.ReadEndElement();

                    // Values are appended after any already present, because reading never clears
                    // the list.
                    this.Add(value);

                    reader.MoveToContent();
                }
                //</Collection>
                reader.ReadEndElement();
            }
            // A None node type means the input has ended, as when list was the file's root, so
            // there is no wrapper end tag to read.
            if (reader.NodeType != XmlNodeType.None)
            {
                //</parent>
                reader.ReadEndElement();
            }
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
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            //<list> (do outside the foreach so even if its empty we still get a list element)
            writer.WriteStartElement("list");

            // For a string list x, y this writes a list element holding two value elements, one
            // wrapping string x and one wrapping string y.
            foreach (TValue value in this)
            {
                //<value>
                writer.WriteStartElement("value");
                valueSerializer.Serialize(writer, value);
                writer.WriteEndElement();
            }
            //</list>
            writer.WriteEndElement();
        }

        #endregion
    }
}
