// Stands in for Nancy.Responses.JsonResponse and JsonResponse<TModel> of the outside assembly Nancy 1.x: a model
// written as JSON by the given serializer.
namespace Nancy.Responses
{
    public class JsonResponse : Response
    {
        public const string JsonContentType = "application/json; charset=utf-8";

        public JsonResponse(object model, ISerializer serializer)
        {
            ContentType = JsonContentType;
            Contents = stream =>
            {
                if (model != null)
                {
                    serializer.Serialize(JsonContentType, model, stream);
                }
            };
        }
    }

    public class JsonResponse<TModel> : JsonResponse
    {
        public JsonResponse(TModel model, ISerializer serializer)
            : base(model, serializer)
        {
        }
    }
}
