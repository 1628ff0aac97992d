namespace Jalrora.Core
{
    internal sealed class ViewInfoActionInfo
    {
        internal static readonly PageScope lastName;
    }
}
