namespace Jalrora.Core
{
    internal sealed class RegistryTokenActionInfo
    {
        internal static readonly ClientList lastName;
    }
}
