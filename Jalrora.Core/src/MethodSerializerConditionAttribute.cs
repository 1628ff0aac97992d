namespace Jalrora.Core
{
    internal sealed class MethodSerializerConditionAttribute
    {
        internal static void ProcessFunction(ConnectArgs e, Callback<ConnectSuccessArgs> o)
        {
            e.OnSuccess = o;
        }
    }
}
