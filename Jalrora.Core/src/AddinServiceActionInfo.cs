namespace Jalrora.Core
{
    internal sealed class AddinServiceActionInfo
    {
        internal static ConnectionContext ProcessFunction(object e)
        {
            return (ConnectionContext)e;
        }
    }
}
