namespace Jalrora.Core
{
    internal sealed class GroupOptionsConditionAttribute
    {
        internal static string[] ProcessFunction(QueueTable e)
        {
            return e.Realms;
        }
    }
}
