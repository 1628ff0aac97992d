namespace Jalrora.Core
{
    internal sealed class ResourceLayoutConditionAttribute
    {
        internal static void ProcessFunction(PublishArgs e, Callback<SolutionInfo> o)
        {
            e.OnFailure = o;
        }
    }
}
