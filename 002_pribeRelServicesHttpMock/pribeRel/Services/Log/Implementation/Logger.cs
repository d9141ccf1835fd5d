using System;
using System.IO;
using pribeRel.Services.Log.Contract;

namespace pribeRel.Services.Log.Implementation
{
    /// <summary>
    /// Writes each line, with its time and level, to log.txt in the logs directory it is given.
    /// </summary>
    public class Logger : ILogger
    {
        private readonly string _logsDirectory;
        private readonly object _lock = new object();

        public Logger(string logsDirectory)
        {
            _logsDirectory = logsDirectory;
            Directory.CreateDirectory(logsDirectory);
        }

        public string GetLogsDirectory()
        {
            return _logsDirectory;
        }

        public void Log(LogLevel level, string message)
        {
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(_logsDirectory, "log.txt"), $"{DateTime.Now:O} {level} {message}{Environment.NewLine}");
            }
        }
    }
}
