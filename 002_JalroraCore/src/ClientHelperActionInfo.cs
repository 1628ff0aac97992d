namespace Jalrora.Core
{
    internal sealed class ClientHelperActionInfo
    {
    }
}
