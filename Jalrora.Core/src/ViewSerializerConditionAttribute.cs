namespace Jalrora.Core
{
    internal sealed class ViewSerializerConditionAttribute
    {
        internal static void ProcessFunction(DialogTree e, QueueLayout<EmulatorSite> o)
        {
            e.OnComplete = o;
        }
    }
}
