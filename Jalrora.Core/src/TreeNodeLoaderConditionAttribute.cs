namespace Jalrora.Core
{
    internal sealed class TreeNodeLoaderConditionAttribute
    {
        internal static bool ProcessFunction(StreamTree e)
        {
            return e.TimedOut;
        }
    }
}
