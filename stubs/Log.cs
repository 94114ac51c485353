// Stand-in for the Logger library, which no package registry serves:
// writes each message as a trace line.
using System.Diagnostics;

namespace Logger
{
    internal enum LogMessageTypes
    {
        LOG_DEBUG
    }

    internal static class Log
    {
        public static void Write(LogMessageTypes type, string message)
        {
            Trace.WriteLine(message, type.ToString());
        }
    }
}
