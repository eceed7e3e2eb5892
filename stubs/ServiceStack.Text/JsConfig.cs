// Stand-in for ServiceStack.Text: JsConfig, the switch the program sets so that text that
// cannot be read as the wanted type raises an error instead of giving a default value.
namespace ServiceStack.Text
{
    public static class JsConfig
    {
        /// <summary>True: JsonSerializer.DeserializeFromString throws on text it cannot read.</summary>
        public static bool ThrowOnError { get; set; }
    }
}
