namespace Jalrora.Core
{
    internal sealed class RegistryHelper
    {
        internal static QueueLayout<EmulatorSite> ProcessFunction(DialogTree e)
        {
            return e.OnComplete;
        }
    }
}
