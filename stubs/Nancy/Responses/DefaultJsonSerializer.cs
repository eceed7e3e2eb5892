// Stands in for Nancy.Responses.DefaultJsonSerializer of the outside assembly Nancy 1.x: JSON through
// Nancy.Json.JavaScriptSerializer with the converters of JsonSettings, as UTF-8.
using System.IO;
using System.Text;
using Nancy.Json;

namespace Nancy.Responses
{
    public class DefaultJsonSerializer : ISerializer
    {
        public void Serialize<TModel>(string contentType, TModel model, Stream outputStream)
        {
            var json = new JavaScriptSerializer().Serialize(model);
            var bytes = new UTF8Encoding(false).GetBytes(json);
            outputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
