// Stand-in for the host's plugin API, with only what src/ calls; a real plug-in references the
// host's own assembly instead.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        /// <summary>
        /// Set by the host; by default each call is one line on standard output.
        /// </summary>
        public static ILog Log { get; set; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Info(string message) => Console.WriteLine("INFO " + message);
            public void Warn(string message) => Console.WriteLine("WARN " + message);
            public void Error(string message) => Console.WriteLine("ERROR " + message);
            public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
