namespace Jalrora.Core
{
    internal sealed class FormInfoConditionAttribute
    {
        internal static int ProcessFunction(StubList e)
        {
            return e.DhcpIPAddress4Start;
        }
    }
}
