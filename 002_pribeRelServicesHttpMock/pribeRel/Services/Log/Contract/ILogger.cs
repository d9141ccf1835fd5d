/*
 * Contract for leveled log messages and the logs directory's location.
 */
namespace pribeRel.Services.Log.Contract
{
    public interface ILogger
    {
        string GetLogsDirectory();

        void Log(LogLevel level, string message);
    }
}
