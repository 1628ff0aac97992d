namespace Jalrora.Core
{
    internal sealed class StoreScope
    {
        internal static bool ProcessFunction(DialogSet e)
        {
            return e.SCTPPartialReliabilitySupportedByThisEndpoint;
        }
    }
}
