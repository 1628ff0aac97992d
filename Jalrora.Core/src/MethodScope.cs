namespace Jalrora.Core
{
    internal sealed class MethodScope
    {
        internal static Callback<FormService> ProcessFunction(NetworkCollection e)
        {
            return e.OnBeforeSend;
        }
    }
}
