namespace Jalrora.Core
{
    internal sealed class PathListConditionAttribute
    {
        internal static string ProcessFunction(DiskEventArgs e)
        {
            return e.Value;
        }
    }
}
