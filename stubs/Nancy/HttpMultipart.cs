// Stands in for Nancy.HttpMultipart and Nancy.HttpMultipartBoundary of the outside assembly Nancy 1.x: splits a
// multipart/form-data body into its parts (name from Content-Disposition, content as a stream).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Nancy
{
    public class HttpMultipart
    {
        private readonly byte[] body;
        private readonly byte[] delimiter;

        public HttpMultipart(Stream requestStream, string boundary)
        {
            var buffer = new MemoryStream();
            requestStream.Position = 0;
            requestStream.CopyTo(buffer);
            requestStream.Position = 0;
            body = buffer.ToArray();
            delimiter = Encoding.ASCII.GetBytes("--" + boundary.Trim().Trim('"'));
        }

        public IEnumerable<HttpMultipartBoundary> GetBoundaries()
        {
            var result = new List<HttpMultipartBoundary>();
            var start = IndexOf(body, delimiter, 0);
            while (start >= 0)
            {
                var partStart = start + delimiter.Length;
                if (partStart + 1 < body.Length && body[partStart] == '-' && body[partStart + 1] == '-')
                {
                    break; // closing delimiter
                }
                partStart = SkipLineBreak(partStart);
                var next = IndexOf(body, delimiter, partStart);
                if (next < 0)
                {
                    break;
                }
                var partEnd = next;
                if (partEnd >= 2 && body[partEnd - 2] == '\r' && body[partEnd - 1] == '\n')
                {
                    partEnd -= 2;
                }
                var headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), partStart);
                if (headerEnd >= 0 && headerEnd <= partEnd)
                {
                    var headers = Encoding.UTF8.GetString(body, partStart, headerEnd - partStart);
                    var contentStart = headerEnd + 4;
                    var name = Regex.Match(headers, "(?<!file)name=\"?([^\";\\r\\n]*)\"?", RegexOptions.IgnoreCase).Groups[1].Value;
                    result.Add(new HttpMultipartBoundary(name, new MemoryStream(body, contentStart, Math.Max(0, partEnd - contentStart), false)));
                }
                start = next;
            }
            return result;
        }

        private int SkipLineBreak(int position)
        {
            if (position + 1 < body.Length && body[position] == '\r' && body[position + 1] == '\n')
            {
                return position + 2;
            }
            return position;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (var i = from; i <= data.Length - pattern.Length; i++)
            {
                var found = true;
                for (var j = 0; j < pattern.Length; j++)
                {
                    if (data[i + j] != pattern[j])
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    public class HttpMultipartBoundary
    {
        public HttpMultipartBoundary(string name, Stream value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public Stream Value { get; }
    }
}
