namespace Jalrora.Core
{
    internal sealed class AspectTreeActionInfo
    {
    }
}
