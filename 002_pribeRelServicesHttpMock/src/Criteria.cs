/*
 * One scenario condition: a dot-separated field path, its expected value, and hit-count
 * expressions.
 */
using Newtonsoft.Json;

namespace pribeRel.Services.Http.Mock
{
    public class Criteria
    {
        [JsonProperty("hitCount")]
        public string[] HitCount { get; set; }

        [JsonProperty("field")]
        public string Field { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
