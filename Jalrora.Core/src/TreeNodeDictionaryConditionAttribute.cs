namespace Jalrora.Core
{
    internal sealed class TreeNodeDictionaryConditionAttribute
    {
        internal static string ProcessFunction(TurnServer e)
        {
            return e.Realm;
        }
    }
}
