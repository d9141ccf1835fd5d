/*
 * Wraps the URI service for template matching against a fixed localhost base, and decodes query
 * strings or form bodies into name/value dictionaries; DecodeParameters reuses the query decoder
 * by prefixing a placeholder URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pribeRel.Services.Uri.Contract;

namespace pribeRel.Services.Http.Mock
{
    public class UriHandler
    {
        private const string baseUri = "http://localhost";
        private readonly IUriService _uriService;

        public UriHandler(IUriService uriService)
        {
            _uriService = uriService;
        }

        public UriMatchResult Match(string template, string url)
        {
            // The fixed base is passed with every match, so callers supply only the path and
            // query.
            return _uriService.Match(template, url, baseUri);
        }

        public IDictionary<string, string> DecodeQueryParameters(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException(nameof(url));
            }

            // A malformed URL makes the Uri constructor throw UriFormatException.
            var absUrl = new System.Uri(url);
            if (absUrl == null)
            {
                throw new Exception("Failed to convert to an URI for url: " + url);
            }

            if (absUrl.Query.Length > 0)
            {
                // Pairs split on & or ;, with empty ones dropped; '+' becomes a space before
                // percent-decoding, extra '=' stay in the value, a bare name gets an empty value,
                // and repeated names are joined with commas, so "a=1&a=2;b=x=y" gives a "1,2" and
                // b "x=y".
                return absUrl.Query
                    .TrimStart('?')
                    .Split(new[] { '&', ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(parameter => parameter.Split(new[] { '=' }, StringSplitOptions.None))
                    .GroupBy(parts => Unescape(parts[0]), parts => Unescape(parts.Length > 2
                        ? string.Join("=", parts, 1, parts.Length - 1)
                        : (parts.Length > 1 ? parts[1] : "")))
                    .ToDictionary(grouping => grouping.Key, grouping => string.Join(",", grouping));
            }

            return new Dictionary<string, string>();

        }

        private static string Unescape(string encoded)
        {
            return System.Uri.UnescapeDataString(encoded.Replace('+', ' '));
        }

        public IDictionary<string, string> DecodeParameters(string paramString)
        {
            if (string.IsNullOrEmpty(paramString))
            {
                throw new ArgumentNullException(nameof(paramString));
            }
            const string placeholderUrl = "http://localhost/query?";
            return DecodeQueryParameters(placeholderUrl + paramString);
        }
    }
}
