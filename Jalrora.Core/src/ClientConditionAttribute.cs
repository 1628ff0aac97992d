namespace Jalrora.Core
{
    internal sealed class ClientConditionAttribute
    {
        internal static void ProcessFunction(QueueTable e, string[] o)
        {
            e.Usernames = o;
        }
    }
}
