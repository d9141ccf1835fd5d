/*
 * Sends requests through an HttpClient built on the given handler and writes a DEBUG line before
 * and after each one. SendAsync is the only path. LogRequest records the method and URI, then the
 * client sends, then LogResponse records the status as number and name with the same method and
 * URI, for example "Response 200 OK for POST" followed by the URI. Both log helpers are protected
 * and finish synchronously.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using pribeRel.Services.Connectivity.Contract;
using pribeRel.Services.Http.Contract;
using pribeRel.Services.Http.Contract.Behaviours;
using pribeRel.Services.Log.Contract;

namespace pribeRel.Services.Http.Implementation
{
    /// <summary>
    /// Sends the app's requests over the network through the handler it is given, logging each
    /// request and answer.
    /// </summary>
    public class HttpService
    {
        private readonly ILogger _logger;
        private readonly HttpClient _httpClient;

        public HttpService(ILogger logger, HttpClientHandler httpClientHandler,
            IEnumerable<PostResponseBehaviour> postResponseBehaviours,
            IRedirectionRequestBuilder redirectionRequestBuilder, IConnectionMonitor connectionMonitor)
        {
            _logger = logger;
            // Passing false means disposing the client leaves the handler undisposed, so whoever
            // supplied the handler keeps ownership of it.
            _httpClient = new HttpClient(httpClientHandler, false);
        }

        public virtual async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request)
        {
            await LogRequest(request);
            // If the send throws, LogResponse is skipped, so the log holds only the Request line
            // for that call.
            var response = await _httpClient.SendAsync(request);
            await LogResponse(request, response);
            return response;
        }

        protected Task LogRequest(HttpRequestMessage request)
        {
            _logger.Log(LogLevel.DEBUG, "Request " + request.Method + " " + request.RequestUri);
            return Task.CompletedTask;
        }

        protected Task LogResponse(HttpRequestMessage request, HttpResponseMessage response)
        {
            _logger.Log(LogLevel.DEBUG, "Response " + (int)response.StatusCode + " " + response.StatusCode + " for " + request.Method + " " + request.RequestUri);
            return Task.CompletedTask;
        }
    }
}
