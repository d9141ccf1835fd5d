/*
 * Matches a URL's path against a template. Both are cut into non-empty segments, with the template
 * prefixed by the base URI's path. They match only when they have the same number of segments,
 * each literal segment is equal, and each {name} segment binds the unescaped URL segment.
 */
using System;
using System.Collections.Generic;
using pribeRel.Services.Uri.Contract;

namespace pribeRel.Services.Uri.Implementation
{
    public class UriService : IUriService
    {
        /// <summary>
        /// The URL's path matches when it has the template's segments, each equal to the template's
        /// or bound to a {name} in it; the query takes no part.
        /// </summary>
        public UriMatchResult Match(string template, string url, string baseUri)
        {
            // With a base path of "/", the template "api/v2/status" becomes "//api/v2/status",
            // which still gives api, v2, status, because empty segments are dropped.
            var templateSegments = Segments(new System.Uri(baseUri).AbsolutePath + "/" + template);
            var urlSegments = Segments(url);
            var result = new UriMatchResult { Match = templateSegments.Length == urlSegments.Length, BoundVariables = new Dictionary<string, string>() };

            // The loop stops at the first unequal literal segment, and any variables bound before
            // it stay in the result even though Match is false.
            for (var i = 0; result.Match && i < templateSegments.Length; i++)
            {
                var segment = templateSegments[i];
                if (segment.StartsWith("{", StringComparison.Ordinal) && segment.EndsWith("}", StringComparison.Ordinal))
                {
                    result.BoundVariables[segment.Substring(1, segment.Length - 2)] = System.Uri.UnescapeDataString(urlSegments[i]);
                }
                else
                {
                    result.Match = segment == urlSegments[i];
                }
            }

            return result;
        }

        private static string[] Segments(string path)
        {
            // Only an absolute URL whose scheme starts with http uses its parsed path. Anything
            // else is cut at '?', so a query never takes part.
            var absolute = System.Uri.TryCreate(path, UriKind.Absolute, out var uri) && uri.Scheme.StartsWith("http", StringComparison.Ordinal);
            return (absolute ? uri.AbsolutePath : path.Split('?')[0]).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
