namespace Jalrora.Core
{
    internal sealed class BuilderQueueConditionAttribute
    {
        internal static string ProcessFunction(GroupQueue e)
        {
            return e.FormatDescription;
        }
    }
}
