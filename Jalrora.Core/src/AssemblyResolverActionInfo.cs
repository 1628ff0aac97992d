namespace Jalrora.Core
{
    internal sealed class AssemblyResolverActionInfo
    {
        internal static BuilderList ProcessFunction(object e)
        {
            return e as BuilderList;
        }
    }
}
