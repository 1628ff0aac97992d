namespace Jalrora.Core
{
    internal sealed class EmulatorScopeConditionAttribute
    {
        internal static void ProcessFunction(OutlineEventArgs e, byte[] o)
        {
            e.RemoteKey = o;
        }
    }
}
