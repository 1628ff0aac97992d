namespace Jalrora.Core
{
    internal sealed class BitmapInfoConditionAttribute
    {
        internal static AddinScope[] ProcessFunction(RegistryContext e)
        {
            return e.ServerAddresses;
        }
    }
}
