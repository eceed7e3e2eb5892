// Stands in for Nancy.ISerializer of the outside assembly Nancy 1.x: writes a model to a response stream.
using System.IO;

namespace Nancy
{
    public interface ISerializer
    {
        void Serialize<TModel>(string contentType, TModel model, Stream outputStream);
    }
}
