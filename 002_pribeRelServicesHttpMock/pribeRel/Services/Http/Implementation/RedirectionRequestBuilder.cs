using System.Net.Http;
using pribeRel.Services.Http.Contract;

namespace pribeRel.Services.Http.Implementation
{
    public class RedirectionRequestBuilder : IRedirectionRequestBuilder
    {
        /// <summary>
        /// A 3xx answer that says where to go next.
        /// </summary>
        public bool IsARedirect(HttpResponseMessage response)
        {
            var status = (int)response.StatusCode;
            return status >= 300 && status < 400 && response.Headers.Location != null;
        }

        /// <summary>
        /// A GET to the answer's Location; a relative one is resolved against the request's URI.
        /// </summary>
        public HttpRequestMessage Build(HttpRequestMessage request, HttpResponseMessage response)
        {
            var location = response.Headers.Location;
            return new HttpRequestMessage(HttpMethod.Get, location.IsAbsoluteUri ? location : new System.Uri(request.RequestUri, location));
        }
    }
}
