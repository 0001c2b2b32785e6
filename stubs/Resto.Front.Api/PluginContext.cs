// Stand-in for the POS host's plugin API, which is not on NuGet: only the log calls this library
// makes. Each writes one line to the console: the level, the message, then the exception if given.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly HostLog Log = new HostLog();
    }

    public class HostLog
    {
        public void Info(string message) => Console.WriteLine("INFO " + message);
        public void Warn(string message) => Console.WriteLine("WARN " + message);
        public void Error(string message) => Console.WriteLine("ERROR " + message);
        public void Error(string message, Exception exception) => Error(message + " " + exception);
    }
}
