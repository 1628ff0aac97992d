using System;
using System.Diagnostics;

namespace VALMEBEX
{
    /// <summary>
    /// Library log: every entry goes to the trace listeners with its level.
    /// </summary>
    internal sealed class Log
    {
        internal static void Debug(string message) => Trace.WriteLine(message, "DEBUG");

        internal static void Info(string message) => Trace.TraceInformation(message);

        internal static void Warn(string message) => Trace.TraceWarning(message);

        internal static void Error(string message) => Trace.TraceError(message);

        internal static void Error(string message, Exception exception) => Trace.TraceError(message + Environment.NewLine + exception);
    }
}
