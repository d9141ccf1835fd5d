/*
 * Turns an HTTP request into a scripted response from embedded scenario files. Setup loads a test
 * case's configuration.json, maps each URL template and method to a scenarios file, reads the
 * setup file and seeds or clears crash logs; until it runs, GetResponse finds no mapping.
 * GetResponse picks the mapping whose template matches the path, merges body fields and URI
 * variables into criteria parameters, bumps that mapping's hit count and returns the first
 * scenario whose criteria all hold. The mappings and their hit counts are replaced on each Setup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using pribeRel.Core.Exceptions;
using pribeRel.Services.Http.Contract;
using pribeRel.Services.Log.Contract;
using pribeRel.Services.Uri.Contract;

namespace pribeRel.Services.Http.Mock
{
    public class MockProcessor
    {
        /// <summary>
        /// Captures a run of comparator characters and an integer, spaces allowed around both; "
        /// &gt;= 12 " yields "&gt;=" and 12, while "&lt;&gt;" parses here but is rejected later by
        /// the operation switch.
        /// </summary>
        private const string HitCountParseRegex = "^\\s*([<>=!%]+)\\s*(\\d+)\\s*$";

        private const string DefaultScenarioFolder = "default";
        /// <summary>
        /// Static, so one cached copy of the default folder is shared by every instance and
        /// survives later Setup calls.
        /// </summary>
        private static IDictionary<string, string> _defaultContent;
        /// <summary>
        /// Relative Location values of this form, such as "/api/v2/identities/7/devices/3", are
        /// left without scheme and host.
        /// </summary>
        private const string LocationWithoutDomainRegexPattern = "^\\/api\\/v2\\/identities\\/\\d+\\/devices\\/\\d+$";
        /// <summary>
        /// Maps URL template to upper-cased method to where its scenarios live; rebuilt by each
        /// Setup.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, ScenariosLocation>> _requests = new Dictionary<string, Dictionary<string, ScenariosLocation>>();
        private string _testCaseName;
        private readonly MockFileManager _fileManager;
        private readonly UriHandler _uriHandler;
        private readonly ILogger _logger;
        /// <summary>
        /// Set from the setup file; while true, every GetResponse throws a transport-certificate
        /// error before any matching.
        /// </summary>
        public bool TransportCertificateInvalid = false;
        private readonly ICrashReporter _crashReporter;

        public static void CacheDefaultData()
        {
            _defaultContent = new MockFileManager().GetFilesAndContent(DefaultScenarioFolder);
        }

        public MockProcessor(IUriService uriService, ILogger logger, ICrashReporter crashReporter)
        {
            _fileManager = new MockFileManager();
            _logger = logger;
            _uriHandler = new UriHandler(uriService);
            _crashReporter = crashReporter;
        }

        public Setup Setup(string testCaseName)
        {
            _testCaseName = testCaseName;

            if(_defaultContent == null)
            {
                CacheDefaultData();
            }

            var mockConfiguration = JsonConvert.DeserializeObject<MockConfiguration>(_fileManager.GetContent(_testCaseName, "configuration.json"));
            // GetContent yields an empty string when configuration.json is in neither the test
            // case nor the default folder, which deserializes to null and lands here.
            if (mockConfiguration == null)
            {
                throw new MockError("MCK000001", "Configuration error", "Failed to deserialise ");
            }

            // Clearing drops every previous ScenariosLocation, so hit counts restart from zero for
            // the new test case.
            _requests.Clear();
            
            foreach (var uriConfig in mockConfiguration.UriConfigs)
            {
                // Entries without a folder read their scenarios from the test case's own folder;
                // this writes into the deserialized config object.
                if (string.IsNullOrEmpty(uriConfig.Folder))
                {
                    uriConfig.Folder = testCaseName;
                }

                ProcessConfig(uriConfig);
            }

            var setup = JsonConvert.DeserializeObject<Setup>(_fileManager.GetContent(_testCaseName, mockConfiguration.Setup));
            TransportCertificateInvalid = setup.TransportCertificateInvalid;
                
            if (!string.IsNullOrWhiteSpace(setup.CrashIdentifiers))
            {
                // Example: "a,b" writes log-a.txt and log-b.txt into the logs directory and
                // registers both; pieces are not trimmed, so "a, b" registers " b".
                CreateCrashes(setup.CrashIdentifiers.Split(','));
            }
            else
            {
                // With no identifiers, every crash the reporter currently lists is removed, so
                // crashes from an earlier test case do not carry over.
                foreach (var currentLogIdentifier in _crashReporter.GetCrashedLogIdentifiers())
                {
                    _crashReporter.Remove(currentLogIdentifier);
                }
            }

            return setup;
        }

        private void CreateCrashes(string[] identifiers)
        {
            foreach (var currentLogIdentifier in identifiers)
            {
                var path = Path.Combine(_logger.GetLogsDirectory(), $"log-{currentLogIdentifier}.txt");
                File.WriteAllText(path, $"Test crash data for crash identifier {currentLogIdentifier}");
                _crashReporter.Add(currentLogIdentifier);
            }
        }

        private void ProcessConfig(UriConfig config)
        {
            // Url is required; method defaults to POST and is upper-cased for lookup, and
            // scenarios defaults to scenarios.json.
            var url = config.Url ?? throw new ArgumentException("Url in config cannot be null");
            var method = (config.Method ?? "POST").ToUpper();

            var folder = config.Folder;
            var scenarios = config.Scenarios ?? "scenarios.json";

            if (!_requests.ContainsKey(url))
            {
                _requests[url] = new Dictionary<string, ScenariosLocation>();
            }

            // A later entry with the same URL and method replaces the earlier one.
            _requests[url][method] = new ScenariosLocation(folder, scenarios);
        }

        public async Task<HttpResponseMessage> GetResponse(HttpRequestMessage request)
        {
            if (TransportCertificateInvalid)
            {
                var exceptionCode = HttpExceptionCodes.TRANSPORT_CERTIFICATE_ERROR;
                throw new CodedException(exceptionCode.ToString(), "", exceptionCode.GetDescription());
            }

            ScenariosLocation scenariosLocation = null;
            IDictionary<string, string> uriVariables = null;

            // Templates are tried in dictionary order; a template that matches but has no entry
            // for the request's method does not stop the search.
            foreach (var url in _requests.Keys)
            {
                var matchResult = _uriHandler.Match(url, request.RequestUri.PathAndQuery);
                if (matchResult.Match)
                {
                    var method = request.Method.ToString();

                    // Method names are compared case-sensitively, which lines up because
                    // ProcessConfig upper-cased them and standard HttpMethod names such as GET are
                    // upper case.
                    var methodPair = _requests[url].FirstOrDefault(it => it.Key.Equals(method));
                    if (!methodPair.Equals(default(KeyValuePair<string, ScenariosLocation>)))
                    {
                        scenariosLocation = methodPair.Value;
                        if (scenariosLocation != null)
                        {
                            uriVariables = matchResult.BoundVariables;
                            break;
                        }
                    }
                }
            }

            if (scenariosLocation == null)
            {
                throw new MockError("MCK000001", "", "Could not find scenarios file for request to " + request.RequestUri.AbsolutePath);
            }

            // URI template variables are added after body fields; a name present in both takes the
            // URI's value.
            var criteriaParameters = GetCriteriaParameters(await GetBodyParameters(request), uriVariables);

            IEnumerable<Scenario> scenarios = null;
            try
            {
                scenarios = JsonConvert.DeserializeObject<IEnumerable<Scenario>>(_fileManager.GetContent(scenariosLocation.Folder, scenariosLocation.ScenarioFile));
            }
            catch (Exception e)
            {
                throw new MockError("MCK000001", "Scenario JSON error", "Failed to deserialize " + scenariosLocation.ScenarioFile, e);
            }

            // Incremented before criteria run, so the first request to this URL and method is
            // evaluated with a hit count of 1.
            scenariosLocation.HitCount++;

            // Scenarios are tried in file order and the first match wins; a null criteria list
            // matches unconditionally, and an empty one does too because IsAMatch has nothing to
            // reject.
            foreach (var scenario in scenarios)
            {

                bool isMatch = false;
                try
                {
                    isMatch = scenario.Criteria == null || IsAMatch(scenario.Criteria, criteriaParameters, scenariosLocation);
                }
                catch (Exception e)
                {
                    throw new MockError("MCK000001", "Scenario criteria error", "Failed to evaluate criteria for scenario \"" + scenario.Name + "\" of " + scenariosLocation.ScenarioFile, e);
                }

                if (isMatch)
                {
                    return GetResponseForScenario(scenario, scenariosLocation, request);
                }
            }

            throw new MockError("MCK000001", "Scenario criteria fallthrough", "No scenario in " + scenariosLocation.ScenarioFile + " matched criteria for request " + request.RequestUri.AbsolutePath);
            

        }

        /// <summary>
        /// Reads the body once as text and turns it into a field dictionary: JSON for empty or
        /// application/json content, form decoding for anything else.
        /// </summary>
        async Task<IDictionary<string, object>> GetBodyParameters(HttpRequestMessage request)
        {
            // A request without content, as with a typical GET, has no body fields.
            var content = request.Content == null ? string.Empty : await request.Content.ReadAsStringAsync();
            // An empty body short-circuits before the Content-Type header is read, so requests
            // without content never touch request.Content; it deserializes to null, which
            // GetCriteriaParameters replaces with an empty set.
            return string.IsNullOrEmpty(content) || request.Content.Headers.ContentType.MediaType == "application/json"
                ? JsonConvert.DeserializeObject<IDictionary<string, object>>(content)
                : _uriHandler.DecodeParameters(content).ToDictionary(p => p.Key, p => (object)p.Value);
        }

        /// <summary>
        /// Copies body fields into a fresh dictionary so URI variables can be written without
        /// altering the body result.
        /// </summary>
        IDictionary<string, object> GetCriteriaParameters(IDictionary<string, object> responseBody, IDictionary<string, string> uriVariables)
        {
            var criteriaParameters = new Dictionary<string, object>(responseBody ?? new Dictionary<string, object>());
            if (uriVariables != null)
            {
                foreach (var pair in uriVariables)
                {
                    criteriaParameters[pair.Key] = pair.Value;
                }
            }
            return criteriaParameters;
        }

        /// <summary>
        /// Builds the HttpResponseMessage for a chosen scenario; CodedExceptions pass through
        /// unchanged, while any other failure, such as an invalid header or Date value, becomes a
        /// MockError naming the response file.
        /// </summary>
        HttpResponseMessage GetResponseForScenario(Scenario scenario, ScenariosLocation location, HttpRequestMessage request)
        {
            if (scenario.Delay > 0)
            {
                // Delay is in seconds and blocks the calling thread; a delay of 2 sleeps 2000 ms
                // before the response is built.
                Thread.Sleep(scenario.Delay * 1000); //in seconds
            }

            try
            {
                var response = new HttpResponseMessage((HttpStatusCode)scenario.StatusCode);
                // HttpStatusCode has no member for 0, so its ToString is "0"; a scenario
                // statusCode of 0 therefore simulates an unreachable server.
                if (response.StatusCode.ToString().Equals("0"))
                {
                    var exceptionCode = HttpExceptionCodes.UNREACHABLE;
                    throw new CodedException(exceptionCode.ToString(), "", exceptionCode.GetDescription());
                }

                // Response names a file in the mapping's folder, looked up with the default-folder
                // fallback; a file missing from both gives an empty body.
                var content = scenario.Response == null ? String.Empty : _fileManager.GetContent(location.Folder, scenario.Response);

                response.Content = new StringContent(content);

                foreach (var pair in scenario.Headers)
                {
                    if (pair.Key == "Location")
                    {
                        // Hack to add the scheme and host on to the location if it's not already there
                        var locationHeader = pair.Value;
                        if (!locationHeader.ToLower().StartsWith("http", StringComparison.CurrentCulture))
                        {
                            var isMatch = new Regex(LocationWithoutDomainRegexPattern).IsMatch(locationHeader);
                            locationHeader = isMatch ? locationHeader : request.RequestUri.GetLeftPart(UriPartial.Authority) + locationHeader;
                        }
                        response.Headers.Add(pair.Key, locationHeader);
                    }
                    else if (pair.Key == "Date")
                    {
                        // The Date header value is parsed with the current culture and stored as
                        // UTC.
                        var date = Convert.ToDateTime(pair.Value);
                        response.Headers.Date = new DateTimeOffset(date.ToUniversalTime());
                    }
                    else
                    {
                        response.Headers.Add(pair.Key, pair.Value);
                    }
                }

                return response;
            }
            catch (Exception e) when (!(e is CodedException))
            {
                throw new MockError("MCK000001", "Get file contents error", "Failed to get file contents " + location.Folder + "/" + scenario.Response, e);
            }
        }

        /// <summary>
        /// Absent or empty hit-count lists pass; otherwise every expression must hold, so ["&gt;
        /// 1", "&lt; 4"] matches hits 2 and 3.
        /// </summary>
        private bool IsHitCountMatched(Criteria criteria, int actualHitCount)
        {
            if (criteria.HitCount == null || !criteria.HitCount.Any())
            {
                return true;
            }

            return criteria.HitCount.All(hc => EvaluateHitCountCriteria(hc, actualHitCount));
        }

        /// <summary>
        /// Parses one "[comparator] [number]" expression and applies it to the hit count; malformed
        /// text or an unknown comparator throws InvalidOperationException, which GetResponse wraps
        /// in a MockError.
        /// </summary>
        private bool EvaluateHitCountCriteria(string hitCountCriteria, int actualHitCount)
        {
            const string failureMessage = 
                "hitCount criteria be the form \"[comparator] [number]\" e.g. \"< 3\", \">= 12\" \"== 25\"";

            var matches = new Regex(HitCountParseRegex).Match(hitCountCriteria ?? "");
            if(!matches.Success || matches.Groups.Count != 3)
            {
                throw new InvalidOperationException(failureMessage);
            }

            var operation = matches.Groups[1].Captures[0].Value;
            var hitCountConstraint = Convert.ToInt32(matches.Groups[2].Captures[0].Value);
            switch (operation)
            {
                case "<":
                    return actualHitCount < hitCountConstraint;
                case "<=":
                    return actualHitCount <= hitCountConstraint;
                case ">":
                    return actualHitCount > hitCountConstraint;
                case ">=":
                    return actualHitCount >= hitCountConstraint;
                case "==":
                    return actualHitCount == hitCountConstraint;
                case "!=":
                    return actualHitCount != hitCountConstraint;
                // Modulo forms match every Nth hit: "% 3" holds on hits 3, 6, 9 and "!% 3" on the
                // rest; a divisor of 0 throws DivideByZeroException.
                case "%":
                    return actualHitCount % hitCountConstraint == 0;
                case "!%":
                    return actualHitCount % hitCountConstraint != 0;
                default:
                    throw new InvalidOperationException("hitCount criteria operation must be one of: <, >, <=, >=, ==, !=, % or !%");
            }
        }

        /// <summary>
        /// Every criterion must pass: its hit-count check comes first, even when its value is a
        /// wildcard, then the field named by its path must have the same ToString text as the
        /// expected value.
        /// </summary>
        private bool IsAMatch(Criteria[] criterias, IDictionary<string, object> body, ScenariosLocation scenariosLocation)
        {
            const string any = "*";
            foreach (var c in criterias)
            {
                if (!IsHitCountMatched(c, scenariosLocation.HitCount))
                {
                    return false;
                }
                var value = c.Value?.ToString();

                // A null or "*" value accepts any field value; the criteria after it are still
                // checked.
                if (value == null || value == any)
                {
                    continue;
                }

                // Example: body {"user":{"name":"ann"}} with field "user.name" and value "ann"
                // matches; a missing field yields null and fails against any non-wildcard value.
                var actualField = GetValueFromJson(c.Field, body);
                if (actualField?.ToString() != value)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Walks a dot-separated path one level at a time; a null field gives an empty path and
        /// returns null, and a missing component returns null at once.
        /// </summary>
        object GetValueFromJson(string field, IDictionary<string, object> json)
        {
            var path = field?.Split('.') ?? new string[] { };
            var currentLevel = json;
            object result = null;

            foreach (var item in path)
            {
                result = GetValueForFieldPathComponent(item, currentLevel);
                if (result == null)
                {
                    return null;
                }
                if (result is JObject nested)
                {
                    // Nested JSON objects arrive as JObject and are converted so the next
                    // component can be looked up in them.
                    result = nested.ToObject<IDictionary<string, object>>();
                }
                if (result is IDictionary<string, object> level)
                {
                    currentLevel = level;
                }
            }

            return result;
        }

        /// <summary>
        /// Looks up the exact key, then its invariant upper-case form, so "id" also finds "ID" but
        /// not "Id".
        /// </summary>
        private object GetValueForFieldPathComponent(string path, IDictionary<string, object> json)
        {
            if (json.ContainsKey(path))
            {
                return json[path];
            }
            var upperCasePath = path.ToUpper(CultureInfo.InvariantCulture);
            if (json.ContainsKey(upperCasePath))
            {
                return json[upperCasePath];
            }
            return null;
        }
    }
}
