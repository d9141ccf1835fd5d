/*
 * Severities in rising order, DEBUG through ERROR, numbered 0 to 3.
 */
namespace pribeRel.Services.Log.Contract
{
    public enum LogLevel
    {
        DEBUG,
        INFO,
        WARN,
        ERROR
    }
}
