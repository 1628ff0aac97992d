namespace Jalrora.Core
{
    internal sealed class ResourceLayoutConditionAttribute
    {
        internal static void ProcessFunction(DeviceDictionary e, QueueLayout<SolutionInfo> o)
        {
            e.OnFailure = o;
        }
    }
}
