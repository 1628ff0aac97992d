namespace Jalrora.Core
{
    internal sealed class ClientLayoutConditionAttribute
    {
        internal static void ProcessFunction(SrtpContext e, byte[] o)
        {
            e.LocalKey = o;
        }
    }
}
