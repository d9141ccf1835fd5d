using System.Net.Http;
using System.Threading.Tasks;

namespace pribeRel.Services.Http.Contract.Behaviours
{
    /// <summary>
    /// A step applied to every answer before it is returned to the caller.
    /// </summary>
    public abstract class PostResponseBehaviour
    {
        public abstract Task<HttpResponseMessage> ApplyToResponseAsync(HttpResponseMessage response);
    }
}
