namespace Jalrora.Core
{
    internal sealed class RegistryHelper
    {
        internal static Callback<EmulatorSite> ProcessFunction(DialogTree e)
        {
            return e.OnComplete;
        }
    }
}
