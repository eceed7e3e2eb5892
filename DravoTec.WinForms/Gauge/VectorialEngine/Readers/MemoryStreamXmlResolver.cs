/*
 * Implements an XmlResolver whose every entity lookup yields the same MemoryStream, which starts
 * empty, and which ignores any credentials assigned to it.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers
{
    internal class MemoryStreamXmlResolver : XmlResolver
    {
        private Stream stream;

        public override ICredentials Credentials
        {
            set
            {
            }
        }

        public MemoryStreamXmlResolver()
        {
            this.stream = new MemoryStream();
        }

        /// <summary>
        /// Returns the one stream built in the constructor, whatever the URI, role or requested
        /// type.
        /// </summary>
        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            return this.stream;
        }

        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            return base.ResolveUri(baseUri, relativeUri);
        }
    }
}
