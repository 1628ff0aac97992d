namespace Jalrora.Core
{
    internal sealed class ReferenceServiceConditionAttribute
    {
        internal static void ProcessFunction(PathOptions e, string o) { e.Token = o; }
    }
}
