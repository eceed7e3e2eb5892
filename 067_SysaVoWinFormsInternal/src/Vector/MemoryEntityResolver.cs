using System;
using System.IO;
using System.Net;
using System.Xml;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// Resolves every external entity to an empty in-memory stream.
	/// </summary>
	internal class MemoryEntityResolver : XmlResolver
	{
		private Stream stream;

		public MemoryEntityResolver()
		{
			// One empty stream is shared by every call, so each entity reads as empty; it is never
			// rewound or recreated.
			stream = new MemoryStream();
		}

		public override ICredentials Credentials
		{
			// Credentials are ignored, since nothing is fetched.
			set { }
		}

		public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
		{
			return stream;
		}
	}
}
