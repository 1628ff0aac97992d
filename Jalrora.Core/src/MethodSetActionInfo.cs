namespace Jalrora.Core
{
    internal sealed class MethodSetActionInfo
    {
        internal static readonly Callback<IconResolver> lastName;
    }
}
