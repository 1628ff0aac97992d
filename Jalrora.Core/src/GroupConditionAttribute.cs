namespace Jalrora.Core
{
    internal sealed class GroupConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, SignallingClient o)
        {
            e.Client = o;
        }
    }
}
