/*
 * Drives MockHttpService end to end over the test-case data. Each test calls Setup with a case
 * name, sends requests built by Request through the service, and checks status codes, bodies,
 * headers, thrown MockError or CodedException, crash-log seeding and the request history. Every
 * instance builds its own logs folder, Logger, CrashReporter and MockProcessor. The processor is
 * kept so tests can read TransportCertificateInvalid, ask it for a response without the service,
 * or reach its private hit-count check by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using pribeRel.Core.Exceptions;
using pribeRel.Services.Http.Contract.Behaviours;
using pribeRel.Services.Http.Implementation;
using pribeRel.Services.Log.Implementation;
using pribeRel.Services.Uri.Implementation;
using pribeRel.Stubs;
using Xunit;

namespace pribeRel.Services.Http.Mock.Tests
{
    public class MockHttpServiceTests
    {
        /// <summary>
        /// Each instance gets a fresh folder name, so log.txt and crash files from one test never
        /// mix with another's.
        /// </summary>
        private readonly string _logs = Path.Combine(Path.GetTempPath(), "mock-tests-" + Guid.NewGuid());
        private readonly CrashReporter _crashReporter = new CrashReporter();
        private readonly MockProcessor _processor;
        private readonly MockHttpService _service;

        /// <summary>
        /// xUnit uses this constructor; a test that needs post-response behaviours builds a second
        /// instance through the private one.
        /// </summary>
        public MockHttpServiceTests() : this(new PostResponseBehaviour[0])
        {
        }

        private MockHttpServiceTests(PostResponseBehaviour[] behaviours)
        {
            // The processor and the service share this logger, and the crash files written by
            // Setup land in its directory as well (see log-crash2.txt below).
            var logger = new Logger(_logs);
            _processor = new MockProcessor(new UriService(), logger, _crashReporter);
            _service = new MockHttpService(_processor, behaviours, logger, new HttpClientHandler(), new RedirectionRequestBuilder(), new ConnectionMonitor());
        }

        private static HttpRequestMessage Request(string method, string path, string body = null, string contentType = "application/json")
        {
            var request = new HttpRequestMessage(new HttpMethod(method), "https://app.test" + path);
            if (body != null)
            {
                // The content type decides how the body is read: JSON for the login and device
                // mappings, form fields for the token mapping.
                request.Content = new StringContent(body, Encoding.UTF8, contentType);
            }
            return request;
        }

        private Task<HttpResponseMessage> Send(string method, string path, string body = null, string contentType = "application/json")
        {
            return _service.SendAsync(Request(method, path, body, contentType));
        }

        private async Task<HttpStatusCode> Login(string body)
        {
            return (await Send("POST", "/api/v2/login", body)).StatusCode;
        }

        [Fact]
        public async Task Setup_and_answer_a_request()
        {
            var setup = _service.Setup("default");
            var response = await Send("POST", "/api/v2/login", "{\"user\": {\"name\": \"bob\"}, \"password\": \"secret\"}");

            Assert.Equal("Bob", setup.FirstName);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("\"sessionId\": \"s-1\"", await response.Content.ReadAsStringAsync());
            Assert.Equal(new DateTimeOffset(2026, 1, 2, 3, 4, 5, TimeSpan.Zero), response.Headers.Date);
            var log = File.ReadAllText(Path.Combine(_logs, "log.txt"));
            // These lines follow the formats written by HttpService's LogRequest and LogResponse.
            Assert.Contains("Request POST https://app.test/api/v2/login", log);
            Assert.Contains("Response 200 OK", log);
        }

        [Fact]
        public void Setup_seeds_the_listed_crash_logs_or_removes_every_crash()
        {
            // An identifier added before Setup survives a case that lists crash logs, and the
            // listed ones are appended after it in their order.
            _crashReporter.Add("old");
            Assert.False(_service.Setup("case1").Prepop);
            Assert.Equal(new[] { "old", "crash1", "crash2" }, _crashReporter.GetCrashedLogIdentifiers());
            // Each listed crash also gets a log-<id>.txt file in the logs directory holding this
            // fixed text.
            Assert.Equal("Test crash data for crash identifier crash2", File.ReadAllText(Path.Combine(_logs, "log-crash2.txt")));

            _service.Setup("default");
            // A case that lists no crash logs removes every identifier, including the old one, and
            // leaves TransportCertificateInvalid false.
            Assert.Empty(_crashReporter.GetCrashedLogIdentifiers());
            Assert.False(_processor.TransportCertificateInvalid);
        }

        [Fact]
        public async Task Headers_keep_a_device_path_relative_and_give_other_paths_the_request_host()
        {
            _service.Setup("default");

            var created = await Send("POST", "/api/v2/identities/42/devices", "{}");
            // This asks the processor directly, so the redirect is not followed and its Location
            // can be read.
            var moved = await _processor.GetResponse(Request("GET", "/api/v2/old-status"));

            Assert.Equal(HttpStatusCode.Created, created.StatusCode);
            // The device Location keeps its relative form, while the redirect's Location gets the
            // request's scheme and host.
            Assert.Equal("/api/v2/identities/42/devices/7", created.Headers.Location.OriginalString);
            Assert.Equal("https://app.test/api/v2/status", moved.Headers.Location.OriginalString);
        }

        [Fact]
        public async Task A_request_without_content_gets_its_scenario()
        {
            _service.Setup("default");
            // A GET carries no content, and the query string does not stop the status mapping from
            // matching.
            Assert.Equal(HttpStatusCode.OK, (await Send("GET", "/api/v2/status?check=1")).StatusCode);
        }

        [Fact]
        public async Task A_configured_folder_gives_the_scenarios_and_their_response_files()
        {
            _service.Setup("case1");
            var usual = new[] { await Send("GET", "/api/v2/usual-status"), await Send("GET", "/api/v2/usual-status"), await Send("GET", "/api/v2/usual-status") };

            // Uses case1's own mapping: the third hit selects the busy scenario, whose body comes
            // from a response file.
            Assert.Equal(new[] { HttpStatusCode.OK, HttpStatusCode.OK, HttpStatusCode.ServiceUnavailable }, usual.Select(r => r.StatusCode));
            // Trim removes whitespace around the file's text, such as a trailing newline.
            Assert.Equal("{ \"status\": \"busy\" }", (await usual[2].Content.ReadAsStringAsync()).Trim());
        }

        [Fact]
        public async Task HitCount_rules_count_each_mapping_from_setup()
        {
            _service.Setup("default");
            // Counts start from Setup: three calls give OK, OK, 503, and calling Setup again
            // resets the count, so the next call gets OK.
            var statuses = new[] { (await Send("GET", "/api/v2/status")).StatusCode, (await Send("GET", "/api/v2/status")).StatusCode, (await Send("GET", "/api/v2/status")).StatusCode };
            Assert.Equal(new[] { HttpStatusCode.OK, HttpStatusCode.OK, HttpStatusCode.ServiceUnavailable }, statuses);

            _service.Setup("default");
            Assert.Equal(HttpStatusCode.OK, (await Send("GET", "/api/v2/status")).StatusCode);
        }

        /// <summary>
        /// A rule is an operator followed by a number, with spaces allowed around or between them.
        /// % holds when the count is a multiple, so 6 with "% 3" is true and 7 is false; !% is the
        /// opposite.
        /// </summary>
        [Theory]
        [InlineData("< 3", 2, true)]
        [InlineData("< 3", 3, false)]
        [InlineData("<= 3", 3, true)]
        [InlineData("<= 3", 4, false)]
        [InlineData("> 3", 4, true)]
        [InlineData("> 3", 3, false)]
        [InlineData(">= 3", 3, true)]
        [InlineData(">= 3", 2, false)]
        [InlineData("== 3", 3, true)]
        [InlineData(" ==3 ", 4, false)]
        [InlineData("!= 3", 4, true)]
        [InlineData("!= 3", 3, false)]
        [InlineData("% 3", 6, true)]
        [InlineData("% 3", 7, false)]
        [InlineData("!% 3", 7, true)]
        [InlineData("!% 3", 6, false)]
        public void Each_hitCount_comparator(string rule, int hitCount, bool expected)
        {
            // The method is private, so it is reached by reflection; it takes the rule text and
            // the hit count and returns a bool.
            var evaluate = typeof(MockProcessor).GetMethod("EvaluateHitCountCriteria", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Equal(expected, evaluate.Invoke(_processor, new object[] { rule, hitCount }));
        }

        [Fact]
        public async Task Field_rules_follow_dotted_paths_fall_back_to_upper_case_and_all_must_hold()
        {
            _service.Setup("default");

            // user.name follows the nested object, and the rule on password must hold as well.
            Assert.Equal(HttpStatusCode.OK, await Login("{\"user\": {\"name\": \"bob\"}, \"password\": \"secret\"}"));
            // The lower-case names are absent here, so the upper-case names USER, NAME and
            // PASSWORD are used instead.
            Assert.Equal(HttpStatusCode.OK, await Login("{\"USER\": {\"NAME\": \"bob\"}, \"PASSWORD\": \"secret\"}"));
            // A different name fails the rule, and another scenario answers 401.
            Assert.Equal(HttpStatusCode.Unauthorized, await Login("{\"user\": {\"name\": \"eve\"}, \"password\": \"secret\"}"));
            // The same body as the first now gives Locked. This is the mapping's fourth hit since
            // Setup, counting the 401.
            Assert.Equal(HttpStatusCode.Locked, await Login("{\"user\": {\"name\": \"bob\"}, \"password\": \"secret\"}"));
        }

        [Fact]
        public async Task Form_fields_and_url_variables_are_criteria_and_star_accepts_any_value()
        {
            _service.Setup("default");
            const string form = "application/x-www-form-urlencoded";

            Assert.Equal(HttpStatusCode.OK, (await Send("POST", "/api/v2/token", "grant_type=password", form)).StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, (await Send("POST", "/api/v2/token", "grant_type=client&username=bob", form)).StatusCode);
            // The identityId bound from the URL, 42, is checked as a criterion like a body field.
            Assert.Equal(HttpStatusCode.Created, (await Send("POST", "/api/v2/identities/42/devices", "{}")).StatusCode);
            var error = await Assert.ThrowsAsync<MockError>(() => Send("POST", "/api/v2/identities/9/devices", "{}"));
            // No scenario matches identityId 9, so instead of an answer the error names the
            // mapping's scenarios file.
            Assert.Contains("No scenario in devices-scenarios.json matched", error.Description);
        }

        /// <summary>
        /// Adds one X-Stamp value per run, so the header shows how many behaviours ran and in what
        /// order.
        /// </summary>
        private class StampBehaviour : PostResponseBehaviour
        {
            private readonly string _stamp;

            public StampBehaviour(string stamp)
            {
                _stamp = stamp;
            }

            public override Task<HttpResponseMessage> ApplyToResponseAsync(HttpResponseMessage response)
            {
                response.Headers.Add("X-Stamp", _stamp);
                return Task.FromResult(response);
            }
        }

        [Fact]
        public async Task A_redirect_is_followed_once_then_behaviours_apply_in_order()
        {
            // Behaviours are fixed at construction, so this test makes its own instance, with its
            // own logs folder and processor.
            var tests = new MockHttpServiceTests(new PostResponseBehaviour[] { new StampBehaviour("first"), new StampBehaviour("second") });
            tests._service.Setup("default");

            // old-status answers with a redirect to status, which the service follows.
            var response = await tests.Send("GET", "/api/v2/old-status");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("up", await response.Content.ReadAsStringAsync());
            // There are exactly two values, so each behaviour ran once, on the final response,
            // first before second.
            Assert.Equal(new[] { "first", "second" }, response.Headers.GetValues("X-Stamp"));
        }

        [Fact]
        public async Task Mock_errors_for_a_missing_mapping_broken_json_and_a_malformed_hitCount()
        {
            _service.Setup("case1");

            // case1 has no login mapping, and its status mapping does not serve POST, so both
            // requests report a missing scenarios file.
            Assert.Contains("Could not find scenarios file", (await Assert.ThrowsAsync<MockError>(() => Send("POST", "/api/v2/login", "{}"))).Description);
            Assert.Contains("Could not find scenarios file", (await Assert.ThrowsAsync<MockError>(() => Send("POST", "/api/v2/status"))).Description);
            Assert.Equal("Scenario JSON error", (await Assert.ThrowsAsync<MockError>(() => Send("GET", "/api/v2/broken"))).Title);
            var malformed = await Assert.ThrowsAsync<MockError>(() => Send("GET", "/api/v2/flaky"));
            Assert.Equal("Scenario criteria error", malformed.Title);
            // A hitCount rule that cannot be read raises InvalidOperationException, which is kept
            // as the inner exception.
            Assert.IsType<InvalidOperationException>(malformed.InnerException);
        }

        [Fact]
        public async Task Status_zero_is_unreachable_and_an_invalid_certificate_fails_every_request()
        {
            _service.Setup("case1");
            // A scenario with status 0 throws UNREACHABLE instead of answering; the next hit gets
            // the 503 scenario.
            Assert.Equal("UNREACHABLE", (await Assert.ThrowsAsync<CodedException>(() => Send("GET", "/api/v2/status"))).Code);
            Assert.Equal(HttpStatusCode.ServiceUnavailable, (await Send("GET", "/api/v2/status")).StatusCode);

            _service.Setup("case2");
            Assert.True(_processor.TransportCertificateInvalid);
            // case2 marks the transport certificate invalid, so even a request with a matching
            // mapping fails with this code.
            var error = await Assert.ThrowsAsync<CodedException>(() => Send("GET", "/api/v2/status"));
            Assert.Equal("TRANSPORT_CERTIFICATE_ERROR", error.Code);
        }

        [Fact]
        public async Task History_records_every_request_with_its_lookup_time_until_cleared()
        {
            _service.Setup("default");
            await Send("POST", "/api/v2/identities/42/devices", "{}");
            await Assert.ThrowsAsync<MockError>(() => Send("GET", "/api/v2/unknown"));

            // Both requests are recorded, including the one that threw.
            var history = _service.GetRequestContainerHistory().ToList();
            Assert.Equal(2, history.Count);
            Assert.True(history.Single(c => c.RequestMessage.Method == HttpMethod.Post).TimeSpan >= TimeSpan.FromSeconds(1));
#pragma warning disable CS0618
            // The older history API gives the bare request messages, and clearing it also empties
            // the container history.
            Assert.Contains(_service.GetRequestHistory(), r => r.RequestUri.AbsolutePath == "/api/v2/unknown");
            _service.ClearRequestHistory();
            Assert.Empty(_service.GetRequestHistory());
#pragma warning restore CS0618
            Assert.Empty(_service.GetRequestContainerHistory());
        }
    }
}
