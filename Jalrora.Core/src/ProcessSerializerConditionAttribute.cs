namespace Jalrora.Core
{
    internal sealed class ProcessSerializerConditionAttribute
    {
        internal static ConnectArgs ProcessFunction(FunctionScope e) { return e.ConnectArgs; }
    }
}
