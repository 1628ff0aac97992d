namespace Jalrora.Core
{
    internal sealed class IconScope
    {
        internal static HttpTransfer ProcessFunction(ConfigToken<HttpTransfer> e)
        {
            return e();
        }
    }
}
