namespace Jalrora.Core
{
    internal sealed class ResourceListConditionAttribute
    {
        internal static void ProcessFunction(MediaStream e, IceComponent[] o)
        {
            e.Components = o;
        }
    }
}
