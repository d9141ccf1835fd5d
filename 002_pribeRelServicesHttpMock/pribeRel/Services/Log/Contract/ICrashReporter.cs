using System.Collections.Generic;

namespace pribeRel.Services.Log.Contract
{
    /// <summary>
    /// Knows which crash logs are waiting to be reported, by identifier.
    /// </summary>
    public interface ICrashReporter
    {
        IEnumerable<string> GetCrashedLogIdentifiers();

        void Add(string identifier);

        void Remove(string identifier);
    }
}
