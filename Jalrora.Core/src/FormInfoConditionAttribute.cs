namespace Jalrora.Core
{
    internal sealed class FormInfoConditionAttribute
    {
        internal static int ProcessFunction(EmulatedRouter e)
        {
            return e.DhcpIPAddress4Start;
        }
    }
}
