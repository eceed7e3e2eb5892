// Stands in for the stream extension AsString of the outside assembly Nancy 1.x (Nancy.Extensions): the whole
// request body as text, leaving the stream's position as it was.
using System.IO;
using System.Text;

namespace Nancy.Extensions
{
    public static class StreamExtensions
    {
        public static string AsString(this Stream stream, Encoding encoding = null)
        {
            var position = stream.Position;
            stream.Position = 0;
            var text = new StreamReader(stream, encoding ?? Encoding.UTF8, true, 4096, true).ReadToEnd();
            stream.Position = position;
            return text;
        }
    }
}
