namespace Jalrora.Core
{
    internal sealed class GroupProviderConditionAttribute
    {
        internal static int ProcessFunction(PaneDesigner e)
        {
            return e.SctpPort;
        }
    }
}
