/*
 * Shape of a test case's configuration.json: the setup file's name and the URL-to-scenarios
 * bindings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace pribeRel.Services.Http.Mock
{
    public class MockConfiguration
    {
        [JsonProperty("setup")]
        public string Setup { get; set; }
        [JsonProperty("UriConfigs")]
        public IEnumerable<UriConfig> UriConfigs {get;set;}
    }
}
