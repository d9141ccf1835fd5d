/*
 * The folder and scenarios file bound to one URL and method, plus a mutable count of requests
 * matched since the last Setup.
 */
namespace pribeRel.Services.Http.Mock
{
    public class ScenariosLocation
    {
        public ScenariosLocation(string folder, string scenarioFile)
        {
            Folder = folder;
            ScenarioFile = scenarioFile;
        }

        public string Folder { get; }
        public string ScenarioFile { get; }
        public int HitCount;
    }
}
