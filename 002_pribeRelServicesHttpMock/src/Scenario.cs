/*
 * One scripted answer in a scenarios file: the criteria that select it, an optional delay, status
 * code, body file and headers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace pribeRel.Services.Http.Mock
{
    public class Scenario
    {
        /// <summary>
        /// Defaults keep criteria and headers non-null when the JSON omits them, so headers can be
        /// enumerated without a null check.
        /// </summary>
        public Scenario()
        {
            Criteria = new Criteria[] { };
            Headers = new Dictionary<string, string>();
        }

        [JsonProperty("criteria")]
        public Criteria[] Criteria { get; set; }

        [JsonProperty("delay")]
        public int Delay { get; set; }

        [JsonProperty("statusCode")]
        public int StatusCode { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("response")]
        public string Response { get; set; }

        [JsonProperty("headers")]
        public IDictionary<string, string> Headers { get; set; }
    }
}
