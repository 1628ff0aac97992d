namespace Jalrora.Core
{
    internal sealed class RegistryLayoutActionInfo
    {
        internal static readonly DatabaseStack lastName;
    }
}
