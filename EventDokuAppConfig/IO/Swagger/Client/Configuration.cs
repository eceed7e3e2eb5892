using System.Collections.Generic;

namespace IO.Swagger.Client
{
    /// <summary>
    /// Settings of one API client: the base path of the EvroLin web API and the headers sent with
    /// every request (e.g. Authorization).
    /// </summary>
    public class Configuration
    {
        public Configuration(string basePath)
        {
            BasePath = basePath;
        }

        public string BasePath { get; set; }

        public Dictionary<string, string> DefaultHeader { get; } = new Dictionary<string, string>();
    }
}
