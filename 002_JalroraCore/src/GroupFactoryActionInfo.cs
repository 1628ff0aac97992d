namespace Jalrora.Core
{
    internal sealed class GroupFactoryActionInfo
    {
    }
}
