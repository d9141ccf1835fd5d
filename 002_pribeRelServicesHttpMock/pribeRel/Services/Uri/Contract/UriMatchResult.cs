using System.Collections.Generic;

namespace pribeRel.Services.Uri.Contract
{
    public class UriMatchResult
    {
        public bool Match { get; set; }

        /// <summary>
        /// Each template variable's name with the path segment it matched.
        /// </summary>
        public IDictionary<string, string> BoundVariables { get; set; }
    }
}
