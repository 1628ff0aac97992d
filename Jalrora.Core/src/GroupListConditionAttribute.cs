namespace Jalrora.Core
{
    internal sealed class GroupListConditionAttribute
    {
        internal static void ProcessFunction(ToolbarLoader e, bool o)
        {
            e.Closed = o;
        }
    }
}
