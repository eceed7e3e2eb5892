namespace EvroLin.EasyReport.Api.Utils
{
    using System.Linq;
    using Nancy;

    /// <summary>
    /// Reads one request parameter by name from where its ParameterType says: the route (Path), the query
    /// string (Query) or a header (Header), converted to the type asked for; absent gives the type's default.
    /// </summary>
    internal static class Parameters
    {
        internal static TValue ValueOf<TValue>(dynamic parameters, Request request, string name, ParameterType parameterType)
        {
            DynamicDictionaryValue value;
            switch (parameterType)
            {
                case ParameterType.Query:
                    value = ((DynamicDictionary)request.Query)[name];
                    break;
                case ParameterType.Path:
                    value = ((DynamicDictionary)parameters)[name];
                    break;
                case ParameterType.Header:
                    var headerValues = request.Headers[name].ToList();
                    value = new DynamicDictionaryValue(headerValues.Count == 0 ? null : string.Join(",", headerValues));
                    break;
                default:
                    value = new DynamicDictionaryValue(null);
                    break;
            }
            return value.HasValue ? (TValue)(dynamic)value : default(TValue);
        }
    }
}
