namespace Jalrora.Core
{
    internal sealed class BuilderStreamActionInfo
    {
        internal static readonly NetworkCollection lastName;
    }
}
