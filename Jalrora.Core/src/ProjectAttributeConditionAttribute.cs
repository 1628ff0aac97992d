namespace Jalrora.Core
{
    internal sealed class ProjectAttributeConditionAttribute
    {
        internal static bool ProcessFunction(IceComponent e)
        {
            return e.UseDtls;
        }
    }
}
