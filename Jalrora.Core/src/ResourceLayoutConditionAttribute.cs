namespace Jalrora.Core
{
    internal sealed class ResourceLayoutConditionAttribute
    {
        internal static void ProcessFunction(PublishArgs e, QueueLayout<SolutionInfo> o)
        {
            e.OnFailure = o;
        }
    }
}
