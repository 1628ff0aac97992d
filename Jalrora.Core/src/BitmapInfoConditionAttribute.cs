namespace Jalrora.Core
{
    internal sealed class BitmapInfoConditionAttribute
    {
        internal static TransportAddress[] ProcessFunction(MediaStream e)
        {
            return e.ServerAddresses;
        }
    }
}
