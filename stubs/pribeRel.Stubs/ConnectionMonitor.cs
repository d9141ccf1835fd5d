// Stand-in for the device's connectivity service, which can't be had here; the mock never asks it
// anything.
using pribeRel.Services.Connectivity.Contract;

namespace pribeRel.Stubs
{
    public class ConnectionMonitor : IConnectionMonitor
    {
    }
}
