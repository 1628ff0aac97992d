namespace Jalrora.Core
{
    internal sealed class AddinSetActionInfo
    {
        internal static ControlInvoker[] ProcessFunction(int e)
        {
            return new ControlInvoker[e];
        }
    }
}
