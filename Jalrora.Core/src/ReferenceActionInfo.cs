namespace Jalrora.Core
{
    internal sealed class ReferenceActionInfo
    {
        internal static readonly AspectInvoker lastName;
    }
}
