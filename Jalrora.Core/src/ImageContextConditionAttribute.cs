namespace Jalrora.Core
{
    internal sealed class ImageContextConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, string o)
        {
            e.Channel = o;
        }
    }
}
