namespace Jalrora.Core
{
    internal sealed class SelectionLoaderConditionAttribute
    {
        internal static string[] ProcessFunction(QueueTable e)
        {
            return e.Passwords;
        }
    }
}
