// Stand-in for the host's plug-in API, which the host supplies in real use and which can't be
// had here: only the members that src/ calls, each host log call written as a line on standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Error(string message) => Console.WriteLine("ERROR " + message);

            public static void Error(string message, Exception exception) =>
                Console.WriteLine("ERROR " + message + " " + exception.Message);

            public static void Info(string message) => Console.WriteLine("INFO " + message);

            public static void Warn(string message) => Console.WriteLine("WARN " + message);
        }
    }
}
