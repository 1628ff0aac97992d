namespace Jalrora.Core
{
    internal sealed class IconInvoker
    {
        internal static void ProcessFunction(Callback<ActionResolver> e, ActionResolver o)
        {
            e(o);
        }
    }
}
