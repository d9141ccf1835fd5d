/*
 * Stands in for the real HTTP service by answering each request through MockProcessor instead of
 * the network, while keeping the base class's request and response logging, redirect handling and
 * post-response behaviours. SendAsync logs the request, times the mock answer, follows at most one
 * redirect, then passes the response through every behaviour in order. Each original request is
 * recorded in a thread-safe history that tests can read or clear. Setup forwards a test case name
 * to the processor; requests only match after such a Setup.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using pribeRel.Services.Connectivity.Contract;
using pribeRel.Services.Http.Contract;
using pribeRel.Services.Http.Contract.Behaviours;
using pribeRel.Services.Http.Implementation;
using pribeRel.Services.Log.Contract;

namespace pribeRel.Services.Http.Mock
{
    /// <summary>
    /// Pairs a recorded request with how long the mock took to produce its first response; TimeSpan
    /// stays zero when that step throws.
    /// </summary>
    public class HttpRequestMessageContainer
    {
        public HttpRequestMessage RequestMessage { get; }
        public TimeSpan TimeSpan { get; set; }

        public HttpRequestMessageContainer(HttpRequestMessage httpRequestMessage)
        {
            RequestMessage = httpRequestMessage;
        }
    }
    
    public class MockHttpService : HttpService
    {
        private readonly MockProcessor _mockProcessor;
        private readonly IEnumerable<PostResponseBehaviour> _postResponseBehaviours;
        /// <summary>
        /// ConcurrentBag keeps no insertion order, so history reads are unordered snapshots.
        /// </summary>
        private readonly ConcurrentBag<HttpRequestMessageContainer> RequestHistory = new ConcurrentBag<HttpRequestMessageContainer>();
        private readonly IRedirectionRequestBuilder _redirectionRequestBuilder;



        public MockHttpService(MockProcessor mockProcessor, IEnumerable<PostResponseBehaviour> postResponseBehaviours,
            ILogger logger, HttpClientHandler httpClientHandler,
            IRedirectionRequestBuilder redirectionRequestBuilder, IConnectionMonitor connectionMonitor) : base(logger, httpClientHandler, postResponseBehaviours, redirectionRequestBuilder, connectionMonitor)
        {
            _mockProcessor = mockProcessor;
            _postResponseBehaviours = postResponseBehaviours;
            _redirectionRequestBuilder = redirectionRequestBuilder;
        }

        public override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request)
        {
            var requestContainer = new HttpRequestMessageContainer(request);
            try
            {
                await base.LogRequest(request);
                var start = DateTime.Now;
                var response = await _mockProcessor.GetResponse(request);
                var end = DateTime.Now;
                // The measured span covers only the first mock lookup, not logging or a redirect.
                requestContainer.TimeSpan = end - start;
                await base.LogResponse(request, response);

                // Only one redirect is followed: the redirected response is not checked again.
                if (_redirectionRequestBuilder.IsARedirect(response))
                {
                    var redirectRequest = _redirectionRequestBuilder.Build(request, response);
                    response = await _mockProcessor.GetResponse(redirectRequest);
                    await base.LogResponse(redirectRequest, response);
                }

                foreach (var behaviour in _postResponseBehaviours)
                {
                    // Each behaviour receives the previous behaviour's output, so their order
                    // matters.
                    response = await behaviour.ApplyToResponseAsync(response);
                }

                return response;
            }
            finally
            {
                // Recorded in finally so failed requests appear too; only the original request is
                // stored, never the redirect request.
                RequestHistory.Add(requestContainer);
            }
        }

        public Setup Setup(string configFileName)
        {
            return _mockProcessor.Setup(configFileName);
        }

        public void ClearRequestHistory()
        {
            while (RequestHistory.TryTake(out _))
            {
            }
        }

        public IEnumerable<HttpRequestMessageContainer> GetRequestContainerHistory()
        {
            return RequestHistory.ToList();
        }
        
        [Obsolete("Supersceded by GetRequestContainerHistory")]
        public IEnumerable<HttpRequestMessage> GetRequestHistory()
        {
            // Lazily projects the live bag rather than taking a snapshot like
            // GetRequestContainerHistory.
            return RequestHistory.Select(r => r.RequestMessage);
        }
    }
}
