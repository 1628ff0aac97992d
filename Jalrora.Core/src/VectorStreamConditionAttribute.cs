namespace Jalrora.Core
{
    internal sealed class VectorStreamConditionAttribute
    {
        internal static void ProcessFunction(NetworkCollection e, Callback<FormService> o)
        {
            e.OnBeforeSend = o;
        }
    }
}
