// Stands in for Nancy.IO.RequestStream of the outside assembly Nancy 1.x: the request body, read into memory so that
// it can be read more than once (model binding, AsString, multipart).
using System.IO;

namespace Nancy.IO
{
    public class RequestStream : MemoryStream
    {
        public RequestStream(Stream source)
        {
            source?.CopyTo(this);
            Position = 0;
        }
    }
}
