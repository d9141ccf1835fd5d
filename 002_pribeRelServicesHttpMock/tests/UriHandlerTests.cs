/*
 * Checks UriHandler's parsing and matching. Query parameters split on both '&' and ';', a repeated
 * name joins its values with commas, only the first '=' separates name from value, and a bare name
 * maps to an empty string. Form bodies decode the same way, keeping '=' inside values, while an
 * empty body throws ArgumentNullException. Template matching binds {identityId}, ignores the
 * query, and fails on a missing segment or a differing literal.
 */
using System;
using pribeRel.Services.Uri.Implementation;
using Xunit;

namespace pribeRel.Services.Http.Mock.Tests
{
    public class UriHandlerTests
    {
        private readonly UriHandler _handler = new UriHandler(new UriService());

        [Fact]
        public void Decodes_query_and_form_parameters()
        {
            var query = _handler.DecodeQueryParameters("http://localhost/p?a=1&b=2;a=3&c=x=y&d");
            Assert.Equal("1,3", query["a"]);
            Assert.Equal("2", query["b"]);
            Assert.Equal("x=y", query["c"]);
            Assert.Equal("", query["d"]);
            Assert.Empty(_handler.DecodeQueryParameters("http://localhost/p"));

            Assert.Equal("password", _handler.DecodeParameters("grant_type=password&username=bob")["grant_type"]);
            Assert.Equal("YWJj==,a==b", _handler.DecodeParameters("token=YWJj==&token=a==b")["token"]);
            Assert.Throws<ArgumentNullException>(() => _handler.DecodeParameters(""));
        }

        [Fact]
        public void Matches_a_template_and_binds_its_variables()
        {
            var match = _handler.Match("api/v2/identities/{identityId}/devices", "/api/v2/identities/42/devices?x=1");
            Assert.True(match.Match);
            Assert.Equal("42", match.BoundVariables["identityId"]);
            Assert.False(_handler.Match("api/v2/identities/{identityId}/devices", "/api/v2/identities/42").Match);
            Assert.False(_handler.Match("api/v2/status", "/api/v2/statuses").Match);
        }
    }
}
