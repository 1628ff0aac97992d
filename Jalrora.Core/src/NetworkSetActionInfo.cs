namespace Jalrora.Core
{
    internal sealed class NetworkSetActionInfo
    {
        internal static readonly StunMessage lastName;
    }
}
