namespace Jalrora.Core
{
    internal sealed class MenuTreeConditionAttribute
    {
        internal static int ProcessFunction(DiskStream e)
        {
            return e.SctpChannelCount;
        }
    }
}
