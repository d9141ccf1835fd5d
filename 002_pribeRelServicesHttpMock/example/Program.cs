/*
 * Drives MockHttpService from the command line. It prints the test cases MockFileManager knows and
 * the selected one, and applies the case named in args[0] through Setup. It then turns each later
 * argument into a request, sends it, and prints the status, headers and body. An error that
 * surfaces as a CodedException is printed and the next request still goes out. The run ends with
 * the service's request history and each request's duration.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using pribeRel.Core.Exceptions;
using pribeRel.Services.Http.Contract.Behaviours;
using pribeRel.Services.Http.Implementation;
using pribeRel.Services.Http.Mock;
using pribeRel.Services.Log.Implementation;
using pribeRel.Services.Uri.Implementation;
using pribeRel.Stubs;

namespace Example
{
    /// <summary>
    /// Sets up the test case named first on the command line, then sends each request that follows,
    /// written "METHOD PATH [CONTENT-TYPE BODY]", and prints the answers and the request history.
    /// </summary>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var logger = new Logger(Path.Combine(Path.GetTempPath(), "pribeRel-mock-logs"));
            var crashReporter = new CrashReporter();
            // No PostResponseBehaviour is supplied to the service.
            var service = new MockHttpService(new MockProcessor(new UriService(), logger, crashReporter),
                new PostResponseBehaviour[0], logger, new HttpClientHandler(), new RedirectionRequestBuilder(), new ConnectionMonitor());

            var fileManager = new MockFileManager();
            foreach (var testCase in fileManager.GetTestCases())
            {
                Console.WriteLine($"Test case {testCase.Key}: {testCase.Value.Trim()}");
            }
            Console.WriteLine($"Selected test case: {fileManager.GetSelectedTestCase()}");

            var setup = service.Setup(args[0]);
            Console.WriteLine($"Set up {args[0]}: user {setup.FirstName}, identity {setup.IdentityId}, registered {setup.Registered}, log level {setup.LogLevel}, " +
                $"log sensitive {setup.LogSensitive}, prepop {setup.Prepop}, certificate invalid {setup.TransportCertificateInvalid}, " +
                $"crashes [{string.Join(", ", crashReporter.GetCrashedLogIdentifiers())}]");

            foreach (var line in args.Skip(1))
            {
                // Splitting into at most four parts lets the body keep its spaces: "POST /login
                // application/json {"a": 1}" splits into POST, /login, application/json and {"a":
                // 1}.
                var parts = line.Split(new[] { ' ' }, 4);
                var request = new HttpRequestMessage(new HttpMethod(parts[0]), "https://localhost" + parts[1]);
                // Content is attached only when both a content type and a body are given; a line
                // of three parts sends no body.
                if (parts.Length == 4)
                {
                    // StringContent sets the Content-Type header from the given media type, with
                    // UTF-8 as the charset.
                    request.Content = new StringContent(parts[3], Encoding.UTF8, parts[2]);
                }

                Console.WriteLine();
                Console.WriteLine($"> {request.Method} {request.RequestUri}");
                try
                {
                    var response = await service.SendAsync(request);
                    Console.WriteLine($"< {(int)response.StatusCode} {response.StatusCode}");
                    foreach (var header in response.Headers)
                    {
                        Console.WriteLine($"< {header.Key}: {string.Join(", ", header.Value)}");
                    }
                    Console.WriteLine((await response.Content.ReadAsStringAsync()).TrimEnd());
                }
                catch (CodedException e)
                {
                    Console.WriteLine($"{e.GetType().Name} {e.Code} {e.Title}: {e.Description}");
                }
            }

            Console.WriteLine();
            Console.WriteLine("Request history:");
            foreach (var container in service.GetRequestContainerHistory())
            {
                // F0 rounds the duration to whole milliseconds, so 12.6 prints as 13.
                Console.WriteLine($"{container.RequestMessage.Method} {container.RequestMessage.RequestUri} took {container.TimeSpan.TotalMilliseconds:F0} ms");
            }
        }
    }
}
