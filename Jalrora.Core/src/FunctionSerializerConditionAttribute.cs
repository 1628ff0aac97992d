namespace Jalrora.Core
{
    internal sealed class FunctionSerializerConditionAttribute
    {
        internal static int ProcessFunction(DeviceResolver e)
        {
            return e.SourcePort;
        }
    }
}
