namespace Jalrora.Core
{
    internal sealed class SelectionTreeConditionAttribute
    {
        internal static void ProcessFunction(PublishArgs e, Callback<PublishSuccessArgs> o)
        {
            e.OnSuccess = o;
        }
    }
}
