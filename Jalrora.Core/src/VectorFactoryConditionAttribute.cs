namespace Jalrora.Core
{
    internal sealed class VectorFactoryConditionAttribute
    {
        internal static void ProcessFunction(PathOptions e, bool? o) { e.Synchronous = o; }
    }
}
