namespace Jalrora.Core
{
    internal sealed class NodeProviderActionInfo
    {
        internal static readonly ActionStream lastName;
    }
}
