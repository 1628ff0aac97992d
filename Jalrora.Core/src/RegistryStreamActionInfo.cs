namespace Jalrora.Core
{
    internal sealed class RegistryStreamActionInfo
    {
        internal static readonly ActionCollection lastName;
    }
}
