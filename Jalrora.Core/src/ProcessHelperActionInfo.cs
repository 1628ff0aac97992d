namespace Jalrora.Core
{
    internal sealed class ProcessHelperActionInfo
    {
        internal static readonly LineLayout lastName;
    }
}
