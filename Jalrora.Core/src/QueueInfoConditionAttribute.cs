namespace Jalrora.Core
{
    internal sealed class QueueInfoConditionAttribute
    {
        internal static string[] ProcessFunction(DatabaseCollection e)
        {
            return e.Tags;
        }
    }
}
