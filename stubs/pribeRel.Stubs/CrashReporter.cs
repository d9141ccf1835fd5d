// Stand-in for the app's crash-reporting service, which can't be had here: it keeps the crash log
// identifiers handed to it and lists them.
using System.Collections.Generic;
using System.Linq;
using pribeRel.Services.Log.Contract;

namespace pribeRel.Stubs
{
    public class CrashReporter : ICrashReporter
    {
        private readonly List<string> _identifiers = new List<string>();

        public IEnumerable<string> GetCrashedLogIdentifiers()
        {
            return _identifiers.ToList();
        }

        public void Add(string identifier)
        {
            _identifiers.Add(identifier);
        }

        public void Remove(string identifier)
        {
            _identifiers.Remove(identifier);
        }
    }
}
