namespace Jalrora.Core
{
    internal sealed class StreamInvoker
    {
        internal static void ProcessFunction(Callback<object> e, object o)
        {
            e(o);
        }
    }
}
