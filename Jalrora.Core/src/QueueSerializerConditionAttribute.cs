namespace Jalrora.Core
{
    internal sealed class QueueSerializerConditionAttribute
    {
        internal static string ProcessFunction(PathList e)
        {
            return e.Username;
        }
    }
}
