namespace Jalrora.Core
{
    internal sealed class EmulatorScopeConditionAttribute
    {
        internal static void ProcessFunction(SrtpContext e, byte[] o)
        {
            e.RemoteKey = o;
        }
    }
}
