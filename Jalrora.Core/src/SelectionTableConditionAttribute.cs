namespace Jalrora.Core
{
    internal sealed class SelectionTableConditionAttribute
    {
        internal static Callback<ConnectSuccessArgs> ProcessFunction(ConnectArgs e) { return e.OnSuccess; }
    }
}
