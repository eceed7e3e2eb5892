/*
 * Reads persisted values from an XML stream by moving a current-node cursor through a loaded
 * XmlDocument. Start resets the cursor to the root element. ExpandNode moves the cursor to a child
 * and returns the old node, and CollapseNode puts that node back, so the two calls must be paired.
 * Lookups, element text, attributes and child enumeration all work relative to the cursor.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Xml;

namespace SysaVo.WinForms.Internal {
   internal sealed partial class XmlPersistReader : PersistTextRead {
      public XmlPersistReader(Stream stream, CultureInfo culture) {
         this.gl = stream;
         XmlDocument document = new XmlDocument();
         // With no resolver, Load does not fetch external DTDs or entities.
         document.XmlResolver = null;
         try {
            document.Load(stream);
            this.gn = document.DocumentElement;
         }
         catch (XmlException) {
            document = null;
         }
         this.gm = document;
         this.Culture = culture;
      }

      public override bool Start(object value, string name) {
         if (base.Start(value, name)) {
            // Each successful Start rewinds the cursor, so a second read begins again at the root.
            this.gn = this.gm?.DocumentElement;
            return true;
         }
         return false;
      }

      protected override object FindNode(string name) {
         if (this.gm == null) {
            return null;
         }
         IEnumerator enumerator = this.gn.GetEnumerator();
         try {
            while (enumerator.MoveNext()) {
               XmlNode node = (XmlNode)enumerator.Current;
               // Names match case-insensitively under the reader's culture, and the first match
               // wins, so with two "Size" children only the first is returned.
               if (String.Compare(name, node.Name, true, this.Culture) != 0) {
                  continue;
               }
               return node;
            }
            return null;
         }
         finally {
            if (enumerator is IDisposable disposable) {
               disposable.Dispose();
            }
         }
      }

      protected override string GetElementValue(string name) {
         XmlNode node = null;
         if (name != null) {
            node = (XmlNode)this.FindNode(name);
            if (node == null) {
               return null;
            }
         } else {
            // A null name reads the cursor node's own text, trimmed of the whitespace left by
            // indentation.
            node = this.gn;
         }
         return node.InnerText.Trim();
      }

      protected override object ExpandNode(object node) {
         // The old node is returned so the caller can pass it to CollapseNode after reading the
         // child.
         XmlNode previous = this.gn;
         this.gn = (XmlNode)node;
         return previous;
      }

      protected override void CollapseNode(object node) {
         this.gn = (XmlNode)node;
      }

      protected override string GetNodeName(object node) {
         return ((XmlNode)node).Name;
      }

      protected override string GetAttributeValue(string name) {
         XmlAttribute attribute = this.gn.Attributes[name];
         if (attribute == null) {
            return null;
         }
         return attribute.Value;
      }

      protected override IEnumerable Childs {
         get { return new ChildNodeEnumerator(this.gn); }
      }

      protected override void CloseValue(object value) {
      }

      public override void Close() {
         base.Close();
         // The stream given to the constructor is closed and disposed here, so it cannot be reused
         // afterwards.
         this.gl.Close();
         this.gl.Dispose();
      }

      internal sealed partial class ChildNodeEnumerator : IEnumerator, IEnumerable {
         public ChildNodeEnumerator(XmlNode node) {
            // With -1, the first MoveNext lands on index 0. For two children, MoveNext returns
            // true twice and then false.
            this.gp = -1;
            this.go = node.ChildNodes;
         }

         object IEnumerator.Current {
            get {
               return this.go[this.gp];
            }
         }

         bool IEnumerator.MoveNext() {
            this.gp++;
            return (this.gp < this.go.Count);
         }

         void IEnumerator.Reset() {
            this.gp = -1;
         }

         IEnumerator IEnumerable.GetEnumerator() {
            // The enumerator returns itself, so each instance can be walked only once, but each
            // read of Childs makes a new one.
            return this;
         }
      }
   }
}
