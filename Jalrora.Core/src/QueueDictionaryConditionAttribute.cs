namespace Jalrora.Core
{
    internal sealed class QueueDictionaryConditionAttribute
    {
        internal static bool ProcessFunction(PathOptions e)
        {
            return e.IsConnecting;
        }
    }
}
