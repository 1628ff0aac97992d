namespace Jalrora.Core
{
    internal sealed class BuilderInvokerConditionAttribute
    {
        internal static void ProcessFunction(OutlineEventArgs e, byte[] o)
        {
            e.RemoteSalt = o;
        }
    }
}
