namespace pribeRel.Services.Uri.Contract
{
    public interface IUriService
    {
        /// <summary>
        /// Matches a URL against a template such as "api/v2/identities/{identityId}/devices",
        /// relative to baseUri.
        /// </summary>
        UriMatchResult Match(string template, string url, string baseUri);
    }
}
