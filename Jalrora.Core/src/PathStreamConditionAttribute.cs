namespace Jalrora.Core
{
    internal sealed class PathStreamConditionAttribute
    {
        internal static string ProcessFunction(NetworkAdapterInfo e)
        {
            return e.Mask;
        }
    }
}
