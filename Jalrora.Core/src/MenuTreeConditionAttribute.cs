namespace Jalrora.Core
{
    internal sealed class MenuTreeConditionAttribute
    {
        internal static int ProcessFunction(IceComponent e)
        {
            return e.SctpChannelCount;
        }
    }
}
