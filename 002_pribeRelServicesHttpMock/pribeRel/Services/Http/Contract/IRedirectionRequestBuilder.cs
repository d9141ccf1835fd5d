/*
 * Spots redirect answers and builds the follow-up request from the original request and that
 * answer.
 */
using System.Net.Http;

namespace pribeRel.Services.Http.Contract
{
    public interface IRedirectionRequestBuilder
    {
        bool IsARedirect(HttpResponseMessage response);

        HttpRequestMessage Build(HttpRequestMessage request, HttpResponseMessage response);
    }
}
