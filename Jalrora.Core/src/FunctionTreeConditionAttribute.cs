namespace Jalrora.Core
{
    internal sealed class FunctionTreeConditionAttribute
    {
        internal static void ProcessFunction(ConnectionContext e, FileDesigner o)
        {
            e.ServerArgs = o;
        }
    }
}
