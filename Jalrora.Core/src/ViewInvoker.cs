namespace Jalrora.Core
{
    internal sealed class ViewInvoker
    {
        internal static int ProcessFunction(int e, int o)
        {
            return System.Math.Min(e, o);
        }
    }
}
