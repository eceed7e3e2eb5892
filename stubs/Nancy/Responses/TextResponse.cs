// Stands in for Nancy.Responses.TextResponse of the outside assembly Nancy 1.x: a plain text answer with a status.
namespace Nancy.Responses
{
    public class TextResponse : Response
    {
        public TextResponse(HttpStatusCode statusCode, string contents)
        {
            StatusCode = statusCode;
            ContentType = "text/plain; charset=utf-8";
            Contents = GetStringContents(contents);
        }
    }
}
