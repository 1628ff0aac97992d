namespace Jalrora.Core
{
    internal sealed class GroupServiceConditionAttribute
    {
        internal static void ProcessFunction(EmulatedDatagram e, string o)
        {
            e.SourceIPAddress = o;
        }
    }
}
