namespace Jalrora.Core
{
    internal sealed class PathStream
    {
        internal static bool ProcessFunction(ref int? e) { return e.HasValue; }
    }
}
