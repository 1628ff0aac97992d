namespace Jalrora.Core
{
    internal sealed class AssistantDesignerConditionAttribute
    {
        internal static void ProcessFunction(PathQueue e, Device o)
        {
            e.Socket = o;
        }
    }
}
