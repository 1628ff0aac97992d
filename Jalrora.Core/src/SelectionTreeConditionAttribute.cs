namespace Jalrora.Core
{
    internal sealed class SelectionTreeConditionAttribute
    {
        internal static void ProcessFunction(PublishArgs e, QueueLayout<PublishSuccessArgs> o)
        {
            e.OnSuccess = o;
        }
    }
}
