namespace Jalrora.Core
{
    internal sealed class TreeNodeDictionaryConditionAttribute
    {
        internal static string ProcessFunction(AssemblySet e)
        {
            return e.Realm;
        }
    }
}
