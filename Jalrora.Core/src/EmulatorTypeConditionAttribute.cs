namespace Jalrora.Core
{
    internal sealed class EmulatorTypeConditionAttribute
    {
        internal static int ProcessFunction(ReferenceEditor e)
        {
            return e.Port;
        }
    }
}
