namespace Jalrora.Core
{
    internal sealed class VectorFactoryConditionAttribute
    {
        internal static void ProcessFunction(SignallingClient e, bool? o) { e.Synchronous = o; }
    }
}
