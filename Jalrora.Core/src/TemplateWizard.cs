namespace Jalrora.Core
{
    internal sealed class TemplateWizard
    {
        /// <summary>Log prefix: the time, then the level label.</summary>
        internal static readonly string System1 = "{1} {0}";
        internal static readonly string System2 = "FATAL";
        internal static readonly string System3 = "DEBUG";
        internal static readonly string System4 = "INFO";
        internal static readonly string System5 = "WARN";
        internal static readonly string System6 = "ERROR";
        internal static readonly string System7 = "UNKNOWN";
        /// <summary>Pads a time part with one leading zero.</summary>
        internal static readonly string System15 = "0{0}";
        /// <summary>Time stamp from day, hour, minute, second, millisecond and year.</summary>
        internal static readonly string System16 = "{0} {1}:{2}:{3}.{4} {5}";
    }
}
