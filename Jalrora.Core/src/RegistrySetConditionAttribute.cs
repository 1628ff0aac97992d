namespace Jalrora.Core
{
    internal sealed class RegistrySetConditionAttribute
    {
        internal static BitmapToken<StoreTree, PathList, AddinScope, PackageHelper, RegistryContext> ProcessFunction(RegistryContext e)
        {
            return e.OnRTPPacket;
        }
    }
}
