/*
 * Checks MockFileManager against the test-case folders. It lists case1 and case2 with their info
 * text and reports 1 as selected. It reads files so that case1 and case2 give differing
 * configuration.json content, and a file found nowhere gives an empty string.
 */
using Xunit;

namespace pribeRel.Services.Http.Mock.Tests
{
    public class MockFileManagerTests
    {
        private readonly MockFileManager _fileManager = new MockFileManager();

        [Fact]
        public void Lists_the_test_cases_with_their_info_and_the_selected_one()
        {
            var testCases = _fileManager.GetTestCases();

            Assert.Equal(new[] { "case1", "case2" }, testCases.Keys);
            Assert.StartsWith("Invalid transport certificate", testCases["case2"]);
            Assert.Equal(1, _fileManager.GetSelectedTestCase());
        }

        [Fact]
        public void A_test_case_file_wins_over_default_and_a_missing_file_is_empty()
        {
            Assert.Contains("api/v2/broken", _fileManager.GetContent("case1", "configuration.json"));
            Assert.Contains("api/v2/login", _fileManager.GetContent("case2", "configuration.json"));
            Assert.Equal(string.Empty, _fileManager.GetContent("case2", "nothing.json"));
            Assert.True(_fileManager.GetTestSetup("case2").TransportCertificateInvalid);
            Assert.False(_fileManager.GetTestSetup("default").Registered);
            // configuration.json is readable for case2 yet not listed here, so this call returns
            // only the files in the case's own folder.
            Assert.Equal(new[] { "info.txt", "setup.json" }, _fileManager.GetFilesAndContent("case2").Keys);
        }
    }
}
