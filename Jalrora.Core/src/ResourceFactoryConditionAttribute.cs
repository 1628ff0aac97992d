namespace Jalrora.Core
{
    internal sealed class ResourceFactoryConditionAttribute
    {
        internal static System.Collections.Generic.List<string> ProcessFunction(VALMEBEX.WebSync.Extensions e)
        {
            return e.ExtensionNames;
        }
    }
}
