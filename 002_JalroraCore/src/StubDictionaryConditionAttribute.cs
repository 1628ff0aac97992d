namespace Jalrora.Core
{
    internal sealed class StubDictionaryConditionAttribute
    {
        internal static System.Guid ProcessFunction(PathOptions e)
        {
            return e.ClientId;
        }
    }
}
