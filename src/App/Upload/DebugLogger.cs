using System.Diagnostics;

namespace App
{
    /// <summary>Writes the program's diagnostic messages to the trace listeners.</summary>
    internal static partial class DebugLogger
    {
        internal static void Log(string message) => Trace.WriteLine(message);

        internal static void LogInformation(string message) => Trace.WriteLine(message);

        internal static void Write(string message) => Trace.Write(message);
    }
}
