/*
 * Reads persisted object data from an XML stream through one forward-only XmlReader, acting as the
 * XML side of PersistTextRead. Element names serve as node handles. FindNode matches the current
 * element by name, ignoring case. ExpandNode and CollapseNode step into and out of that element,
 * and GetElementValue reads its text. These methods share the looped flag, which marks that the
 * reader still sits on a node already matched, so the next lookup first reads past it.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Xml;

namespace SysaVo.WinForms.Internal
{
	[CLSCompliant(false)]
	public sealed class PersistXmlRead : PersistTextRead
	{
		#region Private Variables

		private XmlReader reader;
		/// <summary>
		/// True while the reader is still on an already matched node, so FindNode and CollapseNode
		/// read once before inspecting anything.
		/// </summary>
		private bool looped;

		#endregion

		#region Constructor

		public PersistXmlRead(Stream stream, CultureInfo culture)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.IgnoreWhitespace = true;
			settings.IgnoreComments = true;
			settings.CheckCharacters = false;
			// Closing the reader in Close therefore also closes the stream passed in.
			settings.CloseInput = true;
			this.reader = XmlReader.Create(stream, settings);
			this.Culture = culture;
		}

		#endregion

		#region Overrides of PersistTextRead

		public override bool Start(object mainObject, string signature)
		{
			if (!base.Start(mainObject, signature))
				return false;
			reader.MoveToContent();
			// A Culture attribute on the root element overrides the culture given to the
			// constructor.
			string str = reader.GetAttribute("Culture");
			if (!string.IsNullOrEmpty(str))
				this.Culture = new CultureInfo(str);
			// Steps past the root start tag so the first FindNode sees its first child.
			reader.Read();
			return true;
		}

		protected override object FindNode(string name)
		{
			if (looped)
			{
				looped = false;
				if (!reader.Read())
					return null;
			}
			if (reader.MoveToContent() != XmlNodeType.Element)
				return null;
			// A mismatch returns null without moving the reader, so another name can be tried on
			// the same element.
			if (!string.Equals(name, reader.Name, StringComparison.OrdinalIgnoreCase))
				return null;
			looped = true;
			return name;
		}

		protected override string GetElementValue(string name)
		{
			if (name != null && FindNode(name) == null)
				return null;
			reader.MoveToContent();
			if (reader.IsEmptyElement)
				return null;
			// For non-text content, the loop below reads until the reader is back at this depth
			// (the element's end tag) and then steps past it.
			int depth = reader.Depth;
			reader.Read();
			looped = false;
			if (reader.MoveToContent() != XmlNodeType.Text)
			{
				if (name != null)
				{
					while (reader.Depth > depth && reader.Read())
					{
					}
					reader.Read();
				}
				return null;
			}
			string str = reader.Value;
			// With no name the reader stays on the text node; with a name it moves past the first
			// following end tag.
			if (name == null)
				return str;
			while (reader.Read())
			{
				if (reader.MoveToContent() == XmlNodeType.EndElement)
				{
					reader.Read();
					break;
				}
			}
			return str;
		}

		protected override object ExpandNode(object node)
		{
			object obj = node;
			// An empty element has nothing to read into, so looped stays false for it.
			looped = !reader.IsEmptyElement;
			return obj;
		}

		protected override void CollapseNode(object oldValue)
		{
			if (oldValue == null)
				return;
			if (this.looped)
			{
				this.looped = false;
				if (!reader.Read())
					return;
			}
			while (reader.MoveToContent() != XmlNodeType.EndElement && !reader.IsStartElement() && !reader.IsEmptyElement)
			{
				if (!reader.Read())
					return;
			}
			// When the reader stands on the collapsed node's closing tag, looped makes the next
			// lookup read past it.
			this.looped = string.Equals((string)oldValue, reader.Name, StringComparison.OrdinalIgnoreCase);
		}

		protected override string GetNodeName(object node)
		{
			return (string)node;
		}

		protected override string GetAttributeValue(string name)
		{
			return this.reader.GetAttribute(name);
		}

		protected override IEnumerable Childs
		{
			get
			{
				return new PersistXmlRead.NodeEnumerator(this.reader);
			}
		}

		protected override void CloseValue(object oldValue)
		{
		}

		public override void Close()
		{
			if (this.reader != null)
			{
				this.reader.Close();
			}
			base.Close();
		}

		#endregion

		private sealed class NodeEnumerator : IEnumerator, IEnumerable
		{
			private XmlReader reader;

			public NodeEnumerator(XmlReader reader)
			{
				this.reader = reader;
			}

			object IEnumerator.Current
			{
				get
				{
					return this.reader.Name;
				}
			}

			bool IEnumerator.MoveNext()
			{
				if (!this.reader.Read())
					return false;
				// The parent's end tag ends the enumeration, and so does an empty element without
				// attributes.
				if (this.reader.MoveToContent() == XmlNodeType.EndElement)
					return false;
				if (!this.reader.IsEmptyElement)
					return true;
				return this.reader.AttributeCount > 0;
			}

			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Returns itself, so the children can be walked only once; Reset throws.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return this;
			}
		}
	}
}
