namespace Jalrora.Core
{
    internal sealed class RegistryContextConditionAttribute
    {
        internal static DatabaseStack ProcessFunction(TurnServer e)
        {
            return e.VirtualAdapter;
        }
    }
}
