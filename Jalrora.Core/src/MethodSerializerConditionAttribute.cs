namespace Jalrora.Core
{
    internal sealed class MethodSerializerConditionAttribute
    {
        internal static void ProcessFunction(ConnectArgs e, QueueLayout<ConnectSuccessArgs> o)
        {
            e.OnSuccess = o;
        }
    }
}
