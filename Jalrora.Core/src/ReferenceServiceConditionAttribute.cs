namespace Jalrora.Core
{
    internal sealed class ReferenceServiceConditionAttribute
    {
        internal static void ProcessFunction(SignallingClient e, string o) { e.Token = o; }
    }
}
