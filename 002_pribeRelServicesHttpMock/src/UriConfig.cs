/*
 * One configuration.json entry binding a URL template and HTTP method to a scenarios file; a
 * missing method, folder or file takes a default in MockProcessor.
 */
using Newtonsoft.Json;

namespace pribeRel.Services.Http.Mock
{
    public class UriConfig
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("method")]
        public string Method { get; set; }
        
        [JsonProperty("folder")]
        public string Folder { get; set; }
        
        [JsonProperty("scenarios")]
        public string Scenarios { get; set; }
    }
}
