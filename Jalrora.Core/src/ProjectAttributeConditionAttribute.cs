namespace Jalrora.Core
{
    internal sealed class ProjectAttributeConditionAttribute
    {
        internal static bool ProcessFunction(DiskStream e)
        {
            return e.UseDtls;
        }
    }
}
