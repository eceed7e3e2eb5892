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
		public override ICredentials Credentials
		{
			// Credentials are ignored, since nothing is fetched.
			set { }
		}

		public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
		{
			// Each call hands out its own new empty stream, so each entity reads as empty and
			// closing one does not affect another.
			return new MemoryStream();
		}
	}
}
