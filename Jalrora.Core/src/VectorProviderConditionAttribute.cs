namespace Jalrora.Core
{
    internal sealed class VectorProviderConditionAttribute
    {
        internal static void ProcessFunction(PathList e, AssemblyResolver o)
        {
            e.Role = o;
        }
    }
}
