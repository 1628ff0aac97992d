namespace Jalrora.Core
{
    internal sealed class BuilderStreamActionInfo
    {
    }
}
