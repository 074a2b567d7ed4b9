/*
 * Writes each log entry, at any level, as one formatted line to a text file created when the
 * logger is built.
 */
using Microsoft.Extensions.Logging;
using System;
using System.IO;

namespace EvbeZo.ConsoleApp
{
    public class FileLogger : ILogger, IDisposable
    {
        readonly StreamWriter _output;
        /// <summary>
        /// CreateText replaces any existing file of that name, so each run keeps only its own
        /// messages.
        /// </summary>
        public FileLogger() => _output = new FileInfo("brisano-snail-error.txt").CreateText();

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter) => _output.WriteLine(formatter(state, exception));
        public bool IsEnabled(LogLevel logLevel) => true;
        public IDisposable BeginScope<TState>(TState state) => null;
        public void Dispose() => _output?.Dispose();
    }
}
