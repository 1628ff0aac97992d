namespace Jalrora.Core
{
    internal sealed class RegistrySite
    {
    }
}
