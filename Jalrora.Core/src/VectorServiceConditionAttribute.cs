namespace Jalrora.Core
{
    internal sealed class VectorServiceConditionAttribute
    {
        internal static FileDesigner ProcessFunction(ConnectionContext e)
        {
            return e.ServerArgs;
        }
    }
}
