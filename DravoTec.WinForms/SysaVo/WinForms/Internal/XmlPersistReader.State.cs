using System.Collections;
using System.IO;
using System.Xml;

namespace SysaVo.WinForms.Internal
{
	internal sealed partial class XmlPersistReader
	{
		// The stream the document was loaded from; the reader closes it.
		private Stream gl;
		// The loaded document, or null when the stream held no well-formed XML.
		private XmlDocument gm;
		// The element whose children are being read.
		private XmlNode gn;

		internal sealed partial class ChildNodeEnumerator
		{
			// The children enumerated.
			private XmlNodeList go;
			// The position in go; -1 before the first child.
			private int gp;
		}
	}
}
