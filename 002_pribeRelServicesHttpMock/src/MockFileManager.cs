/*
 * Reads test scenario files embedded as manifest resources in the executing assembly, turning a
 * path such as "login/scenarios.json" into a resource name under the TestScenarios prefix.
 * GetContent is the main lookup: it tries the test case's own file, then the same name in the
 * "default" folder, then yields an empty string. GetTestCases and GetSelectedTestCase report what
 * is available and which case index is chosen, and GetTestSetup chains configuration.json to the
 * setup file it names. No state is kept; every call enumerates or opens resources afresh.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace pribeRel.Services.Http.Mock
{
    public class MockFileManager
    {
        const string ResourceNamespace = "pribeRel.Services.Http.Mock.TestScenarios.";
        
        public string GetFileContents(string fileName)
        {
            var assembly = Assembly.GetExecutingAssembly();
            // Example: "login/scenarios.json" becomes
            // "pribeRel.Services.Http.Mock.TestScenarios.login.scenarios.json"; a missing resource
            // gives a null stream, which the StreamReader constructor rejects with
            // ArgumentNullException.
            var resourceName = ResourceNamespace + fileName.Replace('/','.').Replace('\\', '.');
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        public bool IsFilePresent(string fileName)
        {
            var assembly = Assembly.GetExecutingAssembly();
            var resourceName = ResourceNamespace + fileName.Replace('/','.').Replace('\\', '.');
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                // Presence is judged only by whether the resource stream opens; the stream is
                // disposed either way.
                if (stream == null)
                {
                    return false;
                }
                
            }

            return true;
        }

        public IDictionary<string, string> GetTestCases()
        {
            var assembly = Assembly.GetExecutingAssembly();
            IDictionary<string, string> folders = new SortedDictionary<string, string>();
            
            foreach (var name in assembly.GetManifestResourceNames())
            {
                if (name.StartsWith(ResourceNamespace, StringComparison.InvariantCulture))
                {
                    // The folder is the first dot-separated segment after the prefix, so
                    // "login.info.txt" and "login.scenarios.json" both give "login";
                    // "currentTestCase" and "default" are skipped, and each other folder needs an
                    // info file or GetFileContents throws.
                    var folder = name.Replace(ResourceNamespace, "").Split('.').First();
                    if (!folders.ContainsKey(folder) && folder != "currentTestCase" && folder != "default")
                    {
                        folders.Add(folder, GetTestCaseInfo(folder));
                    }
                }
            }
            return folders;
        }

        string GetTestCaseInfo(string testcaseName)
        {
            return GetFileContents(testcaseName + ".info.txt");
        }
        
        public int GetSelectedTestCase()
        {
            try
            {
                // Any failure, a missing currentTestCase.txt or text that is not an integer,
                // selects case 0.
                var index = GetFileContents("currentTestCase.txt");
                return Convert.ToInt32(index);
            }
            catch
            {
                return 0;
            }

        }

        public IDictionary<string, string> GetFilesAndContent(string folder)
        {
            var assembly = Assembly.GetExecutingAssembly();
            // The trailing dot keeps folder "def" from matching "default.*" resources; keys are
            // what follows it, so "default.scenarios.json" is stored as "scenarios.json".
            var resourceName = ResourceNamespace + folder + ".";

            IDictionary<string, string> result = new SortedDictionary<string, string>();

            foreach (var fullResourceName in assembly.GetManifestResourceNames())
            {
                if (fullResourceName.StartsWith(resourceName, StringComparison.InvariantCulture))
                {
                    string contents;
                    using (var stream = assembly.GetManifestResourceStream(fullResourceName))
                    using (var reader = new StreamReader(stream))
                    {
                        contents = reader.ReadToEnd();
                    }

                    var fileName = fullResourceName.Replace(resourceName, "");
                    result.Add(fileName, contents);
                }
            }

            return result;

        }

        public string GetContent(string testCaseID, string resource)
        {
            var defaultScenarioContents = GetFilesAndContent("default");
            
            var filename = testCaseID + "." + resource;
            if (IsFilePresent(filename))
            {
                 return GetFileContents(filename);
            }
            else
            {
                // A resource absent from the test case is taken from the default folder under the
                // same name; an empty string results when neither has it.
                if (defaultScenarioContents.TryGetValue(resource, out var result))
                {
                    return result;
                }

                return string.Empty;
            }
        }

        public Setup GetTestSetup(string testCaseId)
        {
            // Same two-step read as MockProcessor.Setup, configuration.json first and then the
            // setup file it names, but without registering URLs or touching crash state.
            var mockConfiguration = JsonConvert.DeserializeObject<MockConfiguration>(GetContent(testCaseId, "configuration.json"));
            return JsonConvert.DeserializeObject<Setup>(GetContent(testCaseId, mockConfiguration.Setup));
        }
    }

}
