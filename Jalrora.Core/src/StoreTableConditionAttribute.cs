namespace Jalrora.Core
{
    internal sealed class StoreTableConditionAttribute
    {
        internal static void ProcessFunction(ConnectArgs e, PackageToken o)
        {
            e.RetryMode = o;
        }
    }
}
