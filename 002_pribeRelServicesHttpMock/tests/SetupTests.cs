/*
 * Checks the Setup read for a test case. The default case's blank values come out as DEBUG with
 * LogSensitive and Prepop true. case1's come out as INFO with both flags false. Reading LogLevel
 * from JSON that holds an unknown level name throws NotSupportedException.
 */
using System;
using Newtonsoft.Json;
using pribeRel.Services.Log.Contract;
using Xunit;

namespace pribeRel.Services.Http.Mock.Tests
{
    public class SetupTests
    {
        [Fact]
        public void Blank_values_take_their_defaults()
        {
            var setup = new MockFileManager().GetTestSetup("default");
            Assert.Equal(LogLevel.DEBUG, setup.LogLevel);
            Assert.True(setup.LogSensitive);
            Assert.True(setup.Prepop);
        }

        [Fact]
        public void LogLevel_parses_any_case_and_an_unknown_name_throws()
        {
            var setup = new MockFileManager().GetTestSetup("case1");
            Assert.Equal(LogLevel.INFO, setup.LogLevel);
            Assert.False(setup.LogSensitive);
            Assert.False(setup.Prepop);
            Assert.Throws<NotSupportedException>(() => JsonConvert.DeserializeObject<Setup>("{\"logLevel\": \"loud\"}").LogLevel);
        }
    }
}
