namespace Jalrora.Core
{
    internal sealed class FunctionSetConditionAttribute
    {
        internal static PaneList ProcessFunction(ConnectionContext e)
        {
            return e.Request;
        }
    }
}
