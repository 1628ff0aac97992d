namespace Jalrora.Core
{
    internal sealed class BuilderInvokerConditionAttribute
    {
        internal static void ProcessFunction(SrtpContext e, byte[] o)
        {
            e.RemoteSalt = o;
        }
    }
}
