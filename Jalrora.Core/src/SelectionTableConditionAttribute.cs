namespace Jalrora.Core
{
    internal sealed class SelectionTableConditionAttribute
    {
        internal static QueueLayout<ConnectSuccessArgs> ProcessFunction(ConnectArgs e) { return e.OnSuccess; }
    }
}
