namespace Jalrora.Core
{
    internal sealed class FunctionSerializerConditionAttribute
    {
        internal static int ProcessFunction(EmulatedDatagram e)
        {
            return e.SourcePort;
        }
    }
}
